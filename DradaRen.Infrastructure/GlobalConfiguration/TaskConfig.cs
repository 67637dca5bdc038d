namespace DradaRen.GlobalConfiguration
{
    /// <summary>
    /// 任务配置参数
    /// </summary>
    internal class TaskConfig
    {
    }
}
