using System;
using System.Drawing;
using System.Windows.Forms;
using DradaRen.Module;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class LeftControlPanel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LeftControlPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.userLoginStateControlEx1 = new UserLoginStateControlEx();
            this.myPanel1 = new myPanel();
            this.label2 = new Label();
            this.labTaskNums = new Label();
            this.label3 = new Label();
            this.labRecordNums = new Label();
            this.panel1 = new Panel();
            this.pnlRun = new myPanel();
            this.labRun = new Label();
            this.pnlComplete = new myPanel();
            this.labCompleted = new Label();
            this.pnlCtlContain = new myPanel();
            this.taskListCtl = new TaskListControlEx4();
            this.SuspendLayout();
            // userLoginStateControlEx1
            this.userLoginStateControlEx1.Dock = DockStyle.Top;
            this.userLoginStateControlEx1.Name = "userLoginStateControlEx1";
            // myPanel1：任务数、记录数
            this.label2.Text = "任务数:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 7);
            this.labTaskNums.AutoSize = true;
            this.labTaskNums.Text = "0";
            this.labTaskNums.Location = new Point(60, 7);
            this.label3.Text = "记录数:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(120, 7);
            this.labRecordNums.AutoSize = true;
            this.labRecordNums.Text = "0";
            this.labRecordNums.Location = new Point(170, 7);
            this.myPanel1.Controls.AddRange(new Control[] { this.label2, this.labTaskNums, this.label3, this.labRecordNums });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 28;
            this.myPanel1.Name = "myPanel1";
            // panel1：未完成/已完成切换
            this.labRun.Dock = DockStyle.Fill;
            this.labRun.Text = noCompletedText;
            this.labRun.TextAlign = ContentAlignment.MiddleCenter;
            this.labRun.Click += new EventHandler(this.labRun_Click);
            this.pnlRun.Controls.Add(this.labRun);
            this.pnlRun.Dock = DockStyle.Left;
            this.pnlRun.Width = 100;
            this.labCompleted.Dock = DockStyle.Fill;
            this.labCompleted.Text = completedText;
            this.labCompleted.TextAlign = ContentAlignment.MiddleCenter;
            this.labCompleted.Click += new EventHandler(this.labCompleted_Click);
            this.pnlComplete.Controls.Add(this.labCompleted);
            this.pnlComplete.Dock = DockStyle.Left;
            this.pnlComplete.Width = 100;
            this.panel1.Controls.Add(this.pnlComplete);
            this.panel1.Controls.Add(this.pnlRun);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 30;
            this.panel1.Name = "panel1";
            this.panel1.Resize += new EventHandler(this.panel1_Resize);
            // pnlCtlContain：任务列表
            this.taskListCtl.Dock = DockStyle.Fill;
            this.taskListCtl.Name = "taskListCtl";
            this.taskListCtl.ItemMouseClick += new EventHandler<ItemMouseClickEventArgs>(this.taskList_ItemMouseClick);
            this.taskListCtl.ItemCommandBtnMouseClick += new EventHandler<ItemCommandBtnMouseClickEventArgs>(this.taskList_ItemCommandBtnMouseClick);
            this.taskListCtl.ItemListChanged += new EventHandler(this.taskList_ItemListChanged);
            this.pnlCtlContain.Controls.Add(this.taskListCtl);
            this.pnlCtlContain.Dock = DockStyle.Fill;
            this.pnlCtlContain.Name = "pnlCtlContain";
            // LeftControlPanel
            this.Controls.Add(this.pnlCtlContain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.userLoginStateControlEx1);
            this.Name = "LeftControlPanel";
            this.Size = new Size(260, 560);
            this.ResumeLayout(false);
            SetDisplayType(DisplayItemType.StarttingOrPaused);
        }
    }
}
