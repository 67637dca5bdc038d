using System;

namespace DradaRen.UI.Controls
{
    public class TaskLoadedState:DataOperatorState
    {
        Guid taskID;
        string where;

        public string Where
        {
            get { return where; }
        }

        public Guid TaskID
        {
            get { return taskID; }
            set { taskID = value; }
        }
    }

    
}
