namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 项目操作按钮
    /// </summary>
    public class ItemCommandBtnMouseClickEventArgs : ItemMouseClickEventArgs {
        /// <summary>
        /// Adds a command type to the item that the base ItemMouseClickEventArgs already carries,
        /// so a single event can report which item was clicked and which of its buttons was
        /// pressed.
        /// </summary>
        private CommandType command;
        /// <summary>
        /// 按钮类型
        /// </summary>
        public CommandType Command { get { return command; } set { command = value; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">被点击的任务项</param>
        /// <param name="command">按钮类型</param>
        public ItemCommandBtnMouseClickEventArgs(DradaRen.Module.ManagerTaskItem item, CommandType command) : base(item) {
            this.command = command;
        }
    }
}
