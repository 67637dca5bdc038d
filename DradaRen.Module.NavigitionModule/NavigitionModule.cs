/*
 * Extends ModuleCls with a navigation module that runs a startup routine once, returns null column
 * headers for any task, and resets the task position to zero whenever a task is deleted.
 */
namespace DradaRen.Module.NavigitionModule
{
    #region

    using DradaRen.Infrastructure;
    using DradaRen.Infrastructure.SerchTasks;
    using DradaRen.Module.MMSearchEventArgs;

    using Task = DradaRen.Infrastructure.SerchTasks.Task;

    #endregion

    public class NavigitionModule : ModuleCls
    {
        /// <summary>
        /// Being static, this runs once per application domain, before the first instance or static
        /// member of the class is used.
        /// </summary>
        static NavigitionModule()
        {
            global::mirimexapplib.Startup();
        }

        /// <summary>
        /// 当前任务位置
        /// </summary>
        private int taskIndex;

        public NavigitionModule()
        {
            TaskManager.TaskDeleted += TaskManager_TaskDeleted;
        }

        private string[] GetHeaders(Task curTask)
        {
            return null;
        }

        private void TaskManager_TaskDeleted(object sender, TaskDeletedEventArgs e)
        {
            // Resets to zero whatever task e names.
            taskIndex = 0;
        }
    }
}
