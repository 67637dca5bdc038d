/*
 * Wraps a task's run state for UI binding, starting at Stop and raising PropertyChanged named
 * State whenever the value really changes.
 */
using System;
using System.ComponentModel;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Infrastructure
{
    /// <summary>
    /// 任务状态封装类，用于界面显示绑定
    /// </summary>
    [Serializable]
    public class TaskRunStateWraper : INotifyPropertyChanged
    {
        /// <summary>
        /// 任务状态
        /// </summary>
        private TaskState state = TaskState.Stop;
        /// <summary>
        /// 任务状态
        /// </summary>
        public TaskState State
        {
            get { return state; }
            set
            {
                // Assigning the current value returns early, so bindings see no event.
                if (state == value) return;
                state = value;
                // The event field is not serialized, so after deserialization there are no
                // handlers and this check skips the raise.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("State"));
            }
        }
        /// <summary>
        /// 属性变更检查
        /// </summary>
         [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    }
}
