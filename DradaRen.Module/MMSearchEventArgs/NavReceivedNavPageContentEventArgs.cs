/*
 * Carries the content fetched for one navigation page, with its page number and URL; the task ID
 * and site name go to NavModuleEventArgsBase. It is the argument of
 * TaskManager.NavReceivedNavPageContent, and all values are read-only after construction.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedNavPageContentEventArgs : NavModuleEventArgsBase
    {
        private int curPageNo;
        private string navUrl;
        private string receivedContent;

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string NavUrl
        {
            get { return navUrl; }
        }

        public string ReceivedContent
        {
            get { return receivedContent; }
        }


        public NavReceivedNavPageContentEventArgs(Guid taskID, string siteName, int curPageNo, string navUrl, string receivedContent)
            : base(taskID, siteName)
        {
            this.curPageNo = curPageNo;
            this.navUrl = navUrl;
            this.receivedContent = receivedContent;
        }
    }
}
