/*
 * Says why a task stopped, as a TaskStopedReason. TaskManager.StopTask raises it with the module
 * name "TaskManager" and a site name that is null when the task's current site index is out of
 * range.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public enum TaskStopedReason { NormalComplete, ManualStop, Trial, Other }

    public class TaskStopedEventArgs : ModuleEventArgs
    {
        private TaskStopedReason reason;

        public TaskStopedReason Reason
        {
            get { return reason; }
        }

        public TaskStopedEventArgs(Guid taskID, string siteName, string moduleName, TaskStopedReason reason)
            : base(taskID, siteName, moduleName)
        {
            this.reason = reason;
        }
    }
}
