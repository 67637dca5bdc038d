namespace DradaRen.UI.Controls.TaskCreate
{
    public enum TaskListControlItemState
    {
        /// <summary>
        /// 暂停状态
        /// </summary>
        Paused = 0,
        /// <summary>
        /// 开始状态
        /// </summary>
        Started = 1,

    }
}
