/*
 * Holds a read-only, serializable task record and the top-level UI container that links the
 * header, the left task panel, the search control and two overlay containers. The container's
 * handlers route the user's actions. The change-site button shows the site selection overlay, and
 * finishing a selection hides that overlay and passes the sites to the search control. Task item
 * buttons stop a task, open its data in the data overlay, or delete it. On load the container
 * starts background task loading and an update check. The loaded notification is marshalled onto
 * the UI thread to refill the left list, and the static TaskManager event is detached when the
 * handle is destroyed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using DradaRen;
using DradaRen.Module.MMSearchEventArgs;
using DradaRen.UI.Controls.Dialog;
using System.Reflection;
using System.Runtime.InteropServices;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.UI.Controls.MyTextBoxEx;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 用于任务管理的任务项
    /// </summary>
    [Serializable]
    public class TaskListItem: System.ComponentModel.INotifyPropertyChanged
    {
        private String title;
        private String groupTitle;
        private String descript;

        private DateTime createTime;
        private TaskListControlItemState state;

        private  Guid taskID;
        private  Guid groupID;
        /// <summary>
        /// Static, so one value is shared by every TaskListItem in the process rather than held per
        /// item.
        /// </summary>
        private static int taskIndex;

        private int recordNum;

        private bool completed;

        /// <summary>
        /// 记录数
        /// </summary>
        public int RecordNum
        {
            get { return recordNum; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public String Title
        {
            get { return title; }
        }


        /// <summary>
        /// 分组项的分组标题
        /// </summary>
        public String GroupTitle
        {
            get { return groupTitle; }
        }
        /// <summary>
        /// 任务项的任务Id
        /// </summary>
        public Guid TaskID
        {
            get { return taskID; }
        }
        /// <summary>
        /// 分组项的分组 Id
        /// </summary>
        public Guid GroupID
        {
            get { return groupID; }
        }

        /// <summary>
        /// 详细描述
        /// </summary>
        public string Descript
        {
            get { return descript; }
        }
        /// <summary>
        /// 项的当前状态
        /// </summary>
        public TaskListControlItemState State
        {
            get { return state; }
        }
        /// <summary>
        /// 列表项的创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return createTime; }
        }
        /// <summary>
        /// 该任务是否已完成
        /// </summary>
        public bool Completed
        {
            get { return completed; }
        }

        /// <summary>
        /// Returns the title, so controls that display items through ToString show the title; a
        /// null title yields null.
        /// </summary>
        public override string ToString()
        {
            return title;
        }
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; every public property of this class has only
        /// a getter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// UI容器
    /// </summary>
    public partial class MainUIControlEx : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private myPanel pnlLeftControlPanel;
        private LeftControlPanel leftControlPanel1;
        private HeaderControl headerControl1;
        private myPanel pnlBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SearchControl searchControl1;
        private System.Windows.Forms.Label labUpdateMsg;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private FlashControlBase contain;
        private FlashControlBase contain2;
        private SelectSiteControlEx2 selectSiteCtl;
        private DataManagerControlEx exportCtl;
        private UserLoginControlEx loginCtl;
        private UserInfoControl userCtl;
        private DisplayTaskControl smallMsgCtl;
        private DisplayTaskControl tooManyDataCtl;
        private DradaRen.SoftUpdateManager.SoftUpdateManager updateManager;
        private DradaRen.MessageManager.MessageManager msgManager;
        private DradaRen.UserManagement.UserManagerEx userManager;
        private DradaRen.UserManagement.ConnectManager connManager;
        private DradaRen.UserRegManager.RegManager regManager;
        private Dictionary<string, string> userNameAndPass;
        private DradaRen.UI.Controls.Dialog.UpdateSoftForm updateFrm;
        private int maxTrialRecordNum;
        private int updateInternal;
        private int maxDataRecordNum;
        private string regUserName;
        private string regPassWord;
        private string findUserName;
        private string findPassWord;
        private string loginUserName;
        private string loginPassWord;
        /// <summary>
        /// Task whose data was last opened through the data command button; set in
        /// leftControlPanel1_ItemCommandBtnMouseClick before exportCtl loads it.
        /// </summary>
        private Guid currentTaskID;
        private Guid currentGroupID;

        private int maxID;
        private int minID;

        private int curPageNo;
        private int recordNum;
        private int pageSize;

        /// <summary>
        /// 存放可以匹配的字段类型的集合
        /// </summary>
        private List<String> canMatchFields;

        private PageNoType pageType;

        private bool resetFilter;

        private bool showUserInfo;

        /// <summary>
        /// Static and starting at 1, so this counter is shared by every MainUIControlEx instance.
        /// </summary>
        private static int newFileIndex = 1;

        /// <summary>
        /// Kept in step with contain.Visible: set true when the site selection container is shown
        /// and false in GradualHideControl.
        /// </summary>
        private bool containVisible;

        /// <summary>
        /// Same pairing for contain2, the data container shown by the data command and hidden by
        /// GradualHideControl2.
        /// </summary>
        private bool containVisible2;

        private bool recivedTrialMsg;

        private bool recivedSoftString;

        private BuyControl buyCtl;
        private DisclaimerControl disCtl;

        #region 初始化相关代码
        private void InitializeSmallMsgCtl()
        {
            // Creates a fresh DisplayTaskControl and stores it in smallMsgCtl, replacing any
            // earlier instance held in that field.
            smallMsgCtl = new DisplayTaskControl();
        }
      #endregion

        #region 辅助程序

        private void leftControlPanel1_RequestVipInfo(object sender, System.EventArgs e)
        {
        }


        private void searchControl1_StopAllBtnClick(object sender, System.EventArgs e)
        {
            // Stops every task through the static TaskManager and gives ManualStop as the reason.
            DradaRen.Module.TaskManager.StopAll(DradaRen.Module.MMSearchEventArgs.TaskStopedReason.ManualStop);
        }


        private void contain2_HideContainer(object sender, System.EventArgs e)
        {
            GradualHideControl2();
        }

        /// <summary>
        /// 选择站点：显示站点选择容器
        /// </summary>
        private void searchControl1_ChangeSiteBtnClick(object sender, System.EventArgs e)
        {
            // BringToFront puts the overlay above sibling controls so they do not cover it once it
            // is visible.
            contain.Visible = true;
            contain.BringToFront();
            containVisible = true;
        }

        private void contain_HideContainer(object sender, System.EventArgs e)
        {
            GradualHideControl();
        }

        /// <summary>
        /// 站点选择完成：收起站点选择容器，把选中的站点交给搜索控件
        /// </summary>
        private void selectSiteCtl_SelectSiteCompleted(object sender, SelectSiteCompletedEventArgs e)
        {
            // The overlay is hidden first, then the chosen sites and search type go to
            // searchControl1, which enables its category pickers from them.
            GradualHideControl();
            searchControl1.SetSelectedSites(e.SelectedSites, e.SearchType);
        }

        private void updateManager_EndUpdate(object sender, DradaRen.SoftUpdateManager.UpdateEventArgs e)
        {
            this.DisplayUpdateMsg("在线更新完成,重启软件即可应用更新。");
        }

        private void updateManager_BeginUpdate(object sender, DradaRen.SoftUpdateManager.UpdateEventArgs e)
        {
            this.DisplayUpdateMsg("正在更新软件...");
        }


        private static void BeginLoadTaskItems()
        {
            // Only asks TaskManager to start loading; the left list is filled later, in
            // TaskManager_ManagerTaskItemsLoaded.
            DradaRen.Module.TaskManager.BeginLoadTaskItems();
        }

        /// <summary>
        /// 收起站点选择容器
        /// </summary>
        private void GradualHideControl()
        {
            contain.Visible = false;
            containVisible = false;
        }

        /// <summary>
        /// 收起数据管理容器
        /// </summary>
        private void GradualHideControl2()
        {
            contain2.Visible = false;
            containVisible2 = false;
        }

        /// <summary>
        /// 在底部显示更新信息
        /// </summary>
        private void DisplayUpdateMsg(string msg)
        {
            // When called from a thread other than the one that owns the handle, the call is
            // re-posted with BeginInvoke and returns, so labUpdateMsg is only touched on the UI
            // thread; BeginInvoke does not wait, so the calling thread is not blocked.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(DisplayUpdateMsg), msg);
                return;
            }
            labUpdateMsg.Text = msg;
        }

        /// <summary>
        /// 任务加载完成：填充左侧任务列表
        /// </summary>
        private void TaskManager_ManagerTaskItemsLoaded(object sender, DradaRen.Module.ManagerTaskItemsLoadedEventArgs e)
        {
            // BeginInvoke throws when the control has no window handle, so a load notification
            // that arrives before the handle exists or after disposal is dropped and the list
            // stays as it was.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new Action(() =>
            {
                // Clearing before refilling means a repeated load replaces the list instead of
                // appending duplicates; the loop walks the array returned by ToArray, not
                // TaskItems itself.
                leftControlPanel1.TaskList.Clear();
                foreach (DradaRen.Module.ManagerTaskItem item in DradaRen.Module.TaskManager.TaskItems.ToArray())
                {
                    leftControlPanel1.TaskList.Add(item);
                }
            }));
        }

        /// <summary>
        /// 任务项按钮：停止、数据、删除
        /// </summary>
        private void leftControlPanel1_ItemCommandBtnMouseClick(object sender, ItemCommandBtnMouseClickEventArgs e)
        {
            // Commands other than these three fall through the switch with no effect.
            switch (e.Command)
            {
                case CommandType.StopCommand:
                    DradaRen.Module.TaskManager.StopTask(e.Item.TaskItem);
                    break;
                case CommandType.DataCommand:
                    currentTaskID = e.Item.TaskItem.TaskID;
                    // contain2 is made visible only after LoadTaskData returns.
                    exportCtl.LoadTaskData(currentTaskID);
                    contain2.Visible = true;
                    contain2.BringToFront();
                    containVisible2 = true;
                    break;
                case CommandType.DeleteCommand:
                    // The task is deleted from the database first and only then removed from the
                    // left list; if DeleteTaskFromDB throws, the item stays in the list.
                    DradaRen.Module.TaskManager.DeleteTaskFromDB(e.Item.TaskItem);
                    leftControlPanel1.TaskList.Remove(e.Item);
                    break;
            }
        }

        private void headerControl1_WindowMin(object sender, System.EventArgs e)
        {
            // Requires the control to sit on a Form: ParentForm is null otherwise, and this line
            // then throws.
            this.ParentForm.WindowState = FormWindowState.Minimized;
        }

        private void headerControl1_SoftClosing(object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad runs first so Load subscribers run before task loading and the update
            // check start.
            BeginLoadTaskItems();
            updateManager.BeginCheckUpdate();
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            // TaskManager is static, and its event holds a delegate to this instance; removing the
            // handler here stops it from running against a control whose handle is gone and lets
            // the control be collected.
            DradaRen.Module.TaskManager.ManagerTaskItemsLoaded -= TaskManager_ManagerTaskItemsLoaded;
            base.OnHandleDestroyed(e);
        }

        private void BeginCheckVipExpired()
        {
            timer1.Start();
        }

        private void headerControl1_AboutUs(object sender, System.EventArgs e)
        {
 
        }

        private void headerControl1_DataAll(object sender, System.EventArgs e)
        {
            
        }

        private void headerControl1_VideoCourse(object sender, System.EventArgs e)
        {
 
        }

        #endregion
    }
}
