/*
 * Records a cookie string received while navigating a task's site, with the page number and URL it
 * came with; the task ID and site name go to NavModuleEventArgsBase.
 * TaskManager.NavReceivedCookies uses this type.
 */
using System;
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


        public NavReceivedCookiesEventArgs(Guid taskID, string siteName, int curPageNo, string cookie, string navUrl)
            : base(taskID, siteName)
        {
            this.curPageNo = curPageNo;
            this.cookie = cookie;
            this.navUrl = navUrl;
        }
    }
}
