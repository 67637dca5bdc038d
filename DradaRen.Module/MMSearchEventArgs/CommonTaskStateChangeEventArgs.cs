/*
 * Pairs a task's Guid with a TaskState; TaskManager declares NavTaskStarted with this argument
 * type. Both values are fixed at construction, because the properties have only getters.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonTaskStateChangeEventArgs : MMSearchEventArgs
    {
        private Guid taskID;
        private TaskState state;

        public Guid TaskID
        {
            get
            {
                return this.taskID;
            }
        }

        public TaskState State
        {
            get
            {
                return state;
            }
        }

        public CommonTaskStateChangeEventArgs(Guid taskID, TaskState state)
        {
            this.taskID = taskID;
            this.state = state;
        }
    }
}
