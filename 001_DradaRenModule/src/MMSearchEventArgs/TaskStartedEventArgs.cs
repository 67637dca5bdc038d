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
    }
}
