using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedNavTotalPageNumEventArgs : NavModuleEventArgsBase
    {
        private int curPageNo;
        private bool success;
        private int finishTotalPageNum;
        private ObtainNavPageNumMethod pageNumMethod;

        public int CurrentPageNO
        {
            get { return curPageNo; }
        }

        public bool Success
        {
            get
            {
                return success;
            }
        }

        public int FinishTotalPageNum
        {
            get
            {
                return finishTotalPageNum;
            }
        }

        public ObtainNavPageNumMethod PageNumMethod
        {
            get
            {
                return this.pageNumMethod;
            }
        }
    }
}
