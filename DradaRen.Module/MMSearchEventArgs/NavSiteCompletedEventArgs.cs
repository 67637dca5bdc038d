/*
 * Signals through TaskManager.NavSiteCompleted that navigation of one site finished, giving
 * LastPageNo; the task ID and site name go to NavModuleEventArgsBase.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavSiteCompletedEventArgs : NavModuleEventArgsBase
    {
        private int lastPageNo;

        public int LastPageNo
        {
            get { return lastPageNo; }
        }


        public NavSiteCompletedEventArgs(Guid taskID, string siteName, int lastPageNo)
            : base(taskID, siteName)
        {
            this.lastPageNo = lastPageNo;
        }
    }
}
