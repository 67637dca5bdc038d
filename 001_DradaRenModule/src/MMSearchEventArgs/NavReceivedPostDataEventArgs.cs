using System.Collections.Generic;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedPostDataEventArgs : NavModuleEventArgsBase
    {
        private Dictionary<int, string> searchCondinitionDic;
        private int curPageNo;
        private string postPattern;
        private string postString;

        public Dictionary<int, string> SearchCondinitionDic
        {
            get { return searchCondinitionDic; }
        }

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string PostPattern
        {
            get { return postPattern; }
        }

        public string PostString
        {
            get { return postString; }
        }

    }
}
