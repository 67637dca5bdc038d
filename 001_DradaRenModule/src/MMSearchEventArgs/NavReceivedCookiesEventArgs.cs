using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedCookiesEventArgs : NavModuleEventArgsBase
    {
        private int curPageNo;
        private string cookie;
        private string navUrl;

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string Cookie
        {
            get { return cookie; }
        }

        public string NavUrl
        {
            get { return navUrl; }
        }

    }
}
