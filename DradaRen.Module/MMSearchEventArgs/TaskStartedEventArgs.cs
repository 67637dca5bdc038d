/*
 * Holds a task ID; TaskManager uses this type for both its TaskStarted and its TaskCompleted
 * events.
 */
using System;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class TaskStartedEventArgs : MMSearchEventArgs
    {
        private Guid taskID;

        public Guid TaskID
        {
            get { return this.taskID; }
        }

        public TaskStartedEventArgs(Guid taskID)
        {
            this.taskID = taskID;
        }
    }
}
