/*
 * Wraps a stored Task as one entry of TaskManager's task list, together with the record count and
 * completed flag read from the database and a fresh run state. Title, GroupTitle, SiteNames and
 * CreateTime read straight through to the Task, so they throw if it is null.
 */
using System;
using System.ComponentModel;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure;

namespace DradaRen.Module
{
    [Serializable]
    public class ManagerTaskItem : INotifyPropertyChanged
    {
        Task task;
        TaskRunStateWraper runState;
        bool savedState = false;
        int recordNum;
        bool isCompleted;

        public ManagerTaskItem(Task task, int recordNum, bool isCompleted)
        {
            this.task = task;
            this.recordNum = recordNum;
            this.isCompleted = isCompleted;
            // Each item gets its own run state, so TaskManager.StopTask can mark one task stopped
            // without touching the others; reloading creates new items and new run states.
            this.runState = new TaskRunStateWraper();
            this.savedState = true;
        }

        public Task TaskItem
        {
            get { return task; }
        }

        public bool SavedState
        {
            get
            {
                return savedState;
            }
        }

        public string Title
        {
            get { return task.Title; }
        }

        public string GroupTitle
        {
            get { return task.GroupTitle; }
        }

        public string[] SiteNames
        {
            get { return task.RuleNames; }
        }

        public DateTime CreateTime
        {
            get { return task.CreateDate; }
        }

        public bool Completed
        {
            get { return isCompleted; }
        }

        public TaskRunStateWraper RunState
        {
            get { return runState; }
        }

        public int RecordNum
        {
            get 
            {
                return recordNum;
            }
        }

        #region INotifyPropertyChanged 成员

        /// <summary>
        /// [field: NonSerialized] applies to the event's hidden delegate field, so serializing an
        /// item leaves out its subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
