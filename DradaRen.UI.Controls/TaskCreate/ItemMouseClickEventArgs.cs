using System;

namespace DradaRen.UI.Controls.TaskCreate {
    public class ItemMouseClickEventArgs : EventArgs {
        /// <summary>
        /// Only a getter is exposed, so the clicked item can be set only inside the class.
        /// Subclasses such as ItemCommandBtnMouseClickEventArgs inherit it as it is.
        /// </summary>
        private DradaRen.Module.ManagerTaskItem item;
        public DradaRen.Module.ManagerTaskItem Item {
            get { return item; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">被点击的任务项</param>
        public ItemMouseClickEventArgs(DradaRen.Module.ManagerTaskItem item) {
            this.item = item;
        }

    }
}
