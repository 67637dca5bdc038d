using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRen.Module;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class TaskListControlEx4
    {
        /// <summary>
        /// 列表的滚动位置（像素）
        /// </summary>
        private int scrollTop;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskListControlEx4()
        {
            items = new BindingList<ManagerTaskItem>();
            displayItems = new BindingList<ManagerTaskItem>();
            handler = new ListChangedEventHandler(items_ListChanged);
            items.ListChanged += handler;
            selectedItemIndex = -1;
            hoverItemIndex = -1;
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.itemHeight = 78;
            this.itemInternal = 8;
            this.titleDown = 8;
            this.btnUp = 8;
            this.roundCornerRadius = 4;
            this.leftMargin = 8;
            this.rightMargin = 8;
            this.leftPadding = 10;
            this.rightPadding = 10;
            this.titleToStateInterval = 6;
            this.commandBtnSize = new Size(56, 22);
            this.commandBtnInInterval = 6;
            this.stateBtnSize = new Size(50, 20);
            this.titleFont = new Font("微软雅黑", 10.5f, FontStyle.Bold);
            this.middleTextFont = new Font("微软雅黑", 8.5f);
            this.titleForeColor = Color.FromArgb(81, 81, 81);
            this.middleForeColor = Color.FromArgb(131, 129, 130);
            this.defaultBgColor = Color.White;
            this.defaultSelectedBgColor = Color.FromArgb(255, 249, 240);
            this.defaultHoveredBgColor = Color.FromArgb(247, 247, 247);
            this.selectedTaskBorderColor = Color.FromArgb(174, 29, 29);
            this.noSelectedTaskShadowColor = Color.FromArgb(230, 230, 230);
            this.itemBorderColor = Color.FromArgb(210, 210, 210);
            this.itemShadowColor1 = Color.FromArgb(225, 221, 208);
            this.itemShadowColor2 = Color.FromArgb(190, 186, 175);
            this.ScrollBackColor = Color.FromArgb(180, 180, 180);
            this.ScrollHoverColor = Color.FromArgb(240, 200, 160);
            this.BackColor = Color.FromArgb(238, 238, 238);
            this.Name = "TaskListControlEx4";
            this.Size = new Size(260, 400);
            this.ResumeLayout(false);
        }
    }
}
