namespace DradaRen.Infrastructure.SerchTasks
{
    /// <summary>
    /// 任务运行状态
    /// </summary>
    public enum TaskState
    {
        /// <summary>
        /// 运行中
        /// </summary>
        Running,
        /// <summary>
        /// 已停止
        /// </summary>
        Stop
    }
}
