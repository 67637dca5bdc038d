/*
 * Tells TaskManager.NavReceivedTaskAndSiteName handlers whether a task ID and site name were
 * received successfully; the constructor argument always replaces the field's false initializer.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedTaskAndSiteNameEventArgs : NavModuleEventArgsBase
    {
        private bool success = false;

        public bool Success
        {
            get { return success; }
        }



        public NavReceivedTaskAndSiteNameEventArgs(Guid taskID, string siteName, bool success)
            : base(taskID, siteName)
        {
            this.success = success;
        }
    }
}
