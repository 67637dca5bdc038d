using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    public partial class MainUIControlEx
    {
        /// <summary>
        /// 新建UI容器
        /// </summary>
        public MainUIControlEx()
        {
            InitializeComponent();
        }

        #region 初始化相关代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerControl1 = new HeaderControl();
            this.pnlLeftControlPanel = new myPanel();
            this.leftControlPanel1 = new LeftControlPanel();
            this.pnlBottom = new myPanel();
            this.labUpdateMsg = new Label();
            this.searchControl1 = new SearchControl();
            this.contain = new FlashControlBase();
            this.selectSiteCtl = new SelectSiteControlEx2();
            this.contain2 = new FlashControlBase();
            this.exportCtl = new DataManagerControlEx();
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.updateManager = new DradaRen.SoftUpdateManager.SoftUpdateManager();
            this.SuspendLayout();

            this.headerControl1.Dock = DockStyle.Top;
            this.headerControl1.WindowMin += this.headerControl1_WindowMin;
            this.headerControl1.SoftClosing += this.headerControl1_SoftClosing;
            this.headerControl1.AboutUs += this.headerControl1_AboutUs;

            this.leftControlPanel1.Dock = DockStyle.Fill;
            this.leftControlPanel1.RequestVipInfo += this.leftControlPanel1_RequestVipInfo;
            this.leftControlPanel1.ItemCommandBtnMouseClick += this.leftControlPanel1_ItemCommandBtnMouseClick;
            this.pnlLeftControlPanel.Dock = DockStyle.Left;
            this.pnlLeftControlPanel.Width = 260;
            this.pnlLeftControlPanel.Controls.Add(this.leftControlPanel1);

            this.labUpdateMsg.Dock = DockStyle.Fill;
            this.labUpdateMsg.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Height = 24;
            this.pnlBottom.Controls.Add(this.labUpdateMsg);

            this.searchControl1.Dock = DockStyle.Fill;
            this.searchControl1.StopAllBtnClick += this.searchControl1_StopAllBtnClick;
            this.searchControl1.ChangeSiteBtnClick += this.searchControl1_ChangeSiteBtnClick;

            this.selectSiteCtl.Dock = DockStyle.Fill;
            this.contain.Dock = DockStyle.Fill;
            this.contain.Visible = false;
            this.contain.ContainControls.Add(this.selectSiteCtl);
            this.contain.CurrentCtl = this.selectSiteCtl;
            this.contain.HideContainer += this.contain_HideContainer;
            this.selectSiteCtl.SelectSiteCompleted += this.selectSiteCtl_SelectSiteCompleted;

            this.exportCtl.Dock = DockStyle.Fill;
            this.contain2.Dock = DockStyle.Fill;
            this.contain2.Visible = false;
            this.contain2.ContainControls.Add(this.exportCtl);
            this.contain2.CurrentCtl = this.exportCtl;
            this.contain2.HideContainer += this.contain2_HideContainer;

            this.updateManager.BeginUpdate += this.updateManager_BeginUpdate;
            this.updateManager.EndUpdate += this.updateManager_EndUpdate;
            DradaRen.Module.TaskManager.ManagerTaskItemsLoaded += this.TaskManager_ManagerTaskItemsLoaded;

            this.Controls.Add(this.contain2);
            this.Controls.Add(this.contain);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.pnlLeftControlPanel);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.headerControl1);
            this.Size = new Size(1000, 680);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
