/*
 * Tells TaskNavigitionComplete handlers why navigation of a task ended, as a
 * NavigitionCompleteReason. Reason has a public setter, so one handler can change the value that
 * later handlers see.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public enum NavigitionCompleteReason { AllComplete, Stoped, Other };

    public class NavCompleteEventArgs : NavModuleEventArgsBase
    {
        private NavigitionCompleteReason reason;

        public NavigitionCompleteReason Reason { get { return reason; } set { reason = value; } }

        public NavCompleteEventArgs(Guid taskID, string siteName, NavigitionCompleteReason reason)
            : base(taskID, siteName)
        {
            this.reason = reason;
        }
    }
}
