/*
 * Holds the ID of a task that TaskManager.DeleteTaskFromDB removed; it derives directly from
 * EventArgs, not from MMSearchEventArgs.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class TaskDeletedEventArgs : EventArgs
    {
        private Guid taskID;

        public Guid TaskID
        {
            get { return taskID; }
        }

        public TaskDeletedEventArgs(Guid taskID)
        {
            this.taskID = taskID;
        }
    }
}
