/*
 * Wraps a task list control and a login-state control in one panel, and forwards most properties
 * and the scroll and find methods straight to them. Clicking the Run or Completed label switches
 * which tasks the inner list shows and highlights the chosen tab. When the inner list reports a
 * change, the panel recomputes the task count and the total record count, updates its two count
 * labels, and then re-raises the event. Click events from the list are re-raised the same way,
 * with this panel as the sender.
 */
using DradaRen;
using DradaRen.Module;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 左边滚动任务列表
    /// </summary>
    public partial class LeftControlPanel : UserControl
    {
        private System.ComponentModel.IContainer components;
        private myPanel myPanel1;
        private myPanel myPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labRecordNums;
        private System.Windows.Forms.Label labTaskNums;
        private System.Windows.Forms.Label label2;
        private UserLoginStateControlEx userLoginStateControlEx1;
        private System.Windows.Forms.Panel panel1;
        private myPanel pnlRun;
        private System.Windows.Forms.Label labRun;
        private myPanel pnlComplete;
        private System.Windows.Forms.Label labCompleted;
        private myPanel pnlCtlContain;
        private TaskListControlEx4 taskListCtl;
        private System.Windows.Forms.PictureBox pictureBox1;

        private LoginState loginState;
        private string userName;
        private bool isVip;

        private ManagerTaskItem selectedItem;

        private bool isExpand;

        private static string noCompletedText = "未完成";
        private static string completedText = "已完成";

        /// <summary>
        /// Cached count of tasks, refreshed only in taskList_ItemListChanged, so TaskNum reports
        /// the list as of the last change notification rather than a live count.
        /// </summary>
        private int taskNum;

        /// <summary>
        /// Sum of RecordNum over every task, refreshed together with taskNum in
        /// taskList_ItemListChanged.
        /// </summary>
        private int searchedRecordNum;

#region 属性

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Full task collection of the inner list control; MainUIControlEx clears, fills and
        /// removes items through this property.
        /// </summary>
        public System.ComponentModel.BindingList<DradaRen.Module.ManagerTaskItem> TaskList
        {
            get { return taskListCtl.Items; }
        }
        public System.ComponentModel.BindingList<DradaRen.Module.ManagerTaskItem> DisplayedTaskList
        {
            get { return taskListCtl.DisplayItems; }
        }
        public ManagerTaskItem SelectedItem
        {
            get { return taskListCtl.SelectedItem; }
            set { taskListCtl.SelectedItem = value; }
        }

        public int RecordNum
        {
            get { return searchedRecordNum; }
        }

        public int TaskNum
        {
            get { return taskNum; }
        }

        /// <summary>
        /// Login details are read live from userLoginStateControlEx1, not from the loginState,
        /// userName and isVip fields.
        /// </summary>
        public LoginState LoginState
        {
            get { return userLoginStateControlEx1.LoginState; }
        }

        public string UserName
        {
            get { return userLoginStateControlEx1.UserName; }
        }

        public bool IsVip
        {
            get { return userLoginStateControlEx1.IsVip; }
        }

        public bool CanFireSearchEvent
        {
            get { return taskListCtl.Enabled; }
        }

#endregion
        public event EventHandler<RequestUserInfoEventArgs> RequestDisplayUserInfo;
        public event EventHandler RequestCloseUserInfo;
        public event EventHandler RequestLogin;
        public event EventHandler RequestLoginOut;
        public event EventHandler RequestVipInfo;
        public event EventHandler RequestReg;
        public event EventHandler<ItemMouseClickEventArgs> ItemMouseClick;
        public event EventHandler<ItemCommandBtnMouseClickEventArgs> ItemCommandBtnMouseClick;
        public event EventHandler ItemListChanged;

        private void panel1_Resize(object sender, EventArgs e)
        {

        }

        public void ScrollItemToView(ManagerTaskItem item)
        {
            
           taskListCtl.ScrollItemToView(item);
        }
        public void ScrollToFirstItem()
        {
            taskListCtl.ScrollToFirstItem();
        }
        public void ScrollToSelectedItem()
        {
            taskListCtl.ScrollToSelectedItem();
        }
        public ManagerTaskItem FindItem(Guid id)
        {
            return taskListCtl.FindItem(id);
        }

        /// <summary>
        /// 切换任务列表显示的类型，并标出当前的切换标签
        /// </summary>
        private void SetDisplayType(DisplayItemType type)
        {
            // The inner list is switched first, then the two tab panels are recoloured: the chosen
            // tab turns White and the other Gainsboro, e.g. Completed gives pnlRun Gainsboro and
            // pnlComplete White.
            taskListCtl.DisplayType = type;
            pnlRun.BackColor = type == DisplayItemType.StarttingOrPaused ? Color.White : Color.Gainsboro;
            pnlComplete.BackColor = type == DisplayItemType.Completed ? Color.White : Color.Gainsboro;
        }

        private void labRun_Click(object sender, EventArgs e)
        {
            SetDisplayType(DisplayItemType.StarttingOrPaused);
        }

        private void labCompleted_Click(object sender, EventArgs e)
        {
            SetDisplayType(DisplayItemType.Completed);
        }

        private void taskList_ItemMouseClick(object sender, ItemMouseClickEventArgs e)
        {
            // Re-raised with this panel as sender, so subscribers see LeftControlPanel rather than
            // the inner list; the null check skips raising when nobody has subscribed.
            if (ItemMouseClick != null)
                ItemMouseClick(this, e);
        }

        private void taskList_ItemCommandBtnMouseClick(object sender, ItemCommandBtnMouseClickEventArgs e)
        {
            if (ItemCommandBtnMouseClick != null)
                ItemCommandBtnMouseClick(this, e);
        }

        /// <summary>
        /// 任务列表改变：更新任务数与记录数，并转发事件
        /// </summary>
        private void taskList_ItemListChanged(object sender, EventArgs e)
        {
            // Counts are recomputed before the event is forwarded, so ItemListChanged handlers
            // read fresh TaskNum and RecordNum values; e.g. three tasks with RecordNum 10, 0 and 5
            // give labels "3" and "15", and an empty list gives "0" and "0".
            taskNum = TaskList.Count;
            searchedRecordNum = 0;
            foreach (ManagerTaskItem item in TaskList)
                searchedRecordNum += item.RecordNum;
            labTaskNums.Text = taskNum.ToString();
            labRecordNums.Text = searchedRecordNum.ToString();
            if (ItemListChanged != null)
                ItemListChanged(this, e);
        }
    }
}
