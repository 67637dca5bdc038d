/*
 * Carries a DataTable to event handlers as EventArgs, set once in the constructor and exposed
 * through a read-only property.
 */
using System;
using System.Data;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure;

namespace DradaRen.Module
{
    public class ManagerTaskItemsLoadedEventArgs : EventArgs
    {
        DataTable table;

        public DataTable Table
        {
            get { return table; }
        }

        /// <summary>
        /// The reference is stored as given, so passing null leaves Table null.
        /// </summary>
        public ManagerTaskItemsLoadedEventArgs(DataTable table)
        {
            this.table = table;
        }
    }
}
