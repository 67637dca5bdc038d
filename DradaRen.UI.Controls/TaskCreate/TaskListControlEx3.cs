using System;
using DradaRen.Module;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace DradaRen.UI.Controls.TaskCreate
{
    public partial class TaskListControlEx3 : Control
    {
        const uint MOUSEEVENTF_LEFTDOWN = 0x02;
        const uint MOUSEEVENTF_LEFTUP = 0x04;
        const uint MOUSEEVENTF_RIGHTDOWN = 0x08;
        const uint MOUSEEVENTF_RIGHTUP = 0x10;

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint cButtons, uint dwExtraInfo);

        public event EventHandler<ItemMouseClickEventArgs> ItemMouseClick;
        public event EventHandler<ItemCommandBtnMouseClickEventArgs> ItemCommandBtnMouseClick;
        public event EventHandler ItemListChanged;

        private static Color defaultBgColor = Color.White;
        private static Color defaultSelectedBgColor = Color.White;
        private static Color defaultHoveredBgColor = Color.FromArgb(247, 247, 247);

        private static Color defaultTitleTextColor = Color.FromArgb(81, 81, 81);
        private static Color hoverTitleTextColor = Color.FromArgb(174, 29, 29);
        private static Color runStateTextColor = Color.FromArgb(131, 129, 130);
        private static Color pauseStateTextColor = Color.FromArgb(174, 29, 29);
        private static Color completedStateTextColor = Color.FromArgb(81, 81, 81);

        private static Color defaultBtnBgColor = Color.FromArgb(225, 221, 208);
        private static Color defaultBtnTextColor = Color.FromArgb(96, 95, 95);

        private static Color hoverBtnBgColor = Color.FromArgb(102, 102, 102);
        private static Color hoverBtnTextColor = Color.FromArgb(255, 249, 255);

        private static Color createTimeTextColor = Color.FromArgb(96, 95, 95);
        private static Color siteNameTextColor = Color.FromArgb(96, 95, 95);



        private static Font stateFont = new Font("微软雅黑", 12f);
        private static Font btnFont = new Font("微软雅黑", 12f, FontStyle.Bold);
        private static Font middleRowTextFont = new Font("微软雅黑", 9f);

        private int leftMargin = 15;
        private int rightMargin = 15;
        private int leftPadding = 14;
        private int rightPadding = 12;
        private int titleToStateInterval = 10;
        private int itemHeight = 70;

        private int btnHeight = 24;

        ManagerTaskItem selectedItem;
        ManagerTaskItem hoverItem;

        int selectedItemIndex = -1; //-1=null

        int hoverItemIndex;

        MouseLocationEx curMouseLocation;

        private BindingList<ManagerTaskItem> items;

        private static string reSearchText = "重新搜索";
        private static string stopText = "暂停搜索";
        private static string startText = "开始搜索";
        private static string dataText = "搜索到的数据";
        private static string deleteText = "删除任务";

        private static Size createTimeTextSize = TextRenderer.MeasureText("创建时间 : 2013-10-20 16:38:56", middleRowTextFont);
        private bool nullState = false;
        private DisplayItemType displayType;

        Stopwatch sw = new Stopwatch();

        CustomVScrollBar scrollBar;

        BindingList<ManagerTaskItem> displayItems;

        ListChangedEventHandler handler;

        public BindingList<ManagerTaskItem> Items
        {
            get { return items; }
        }

        public ManagerTaskItem SelectedItem
        {
            get { return selectedItem; }
        }

        public DisplayItemType DisplayType
        {
            get { return displayType; }
        }

        public BindingList<ManagerTaskItem> DisplayItems
        {
            get { return displayItems; }
        }

        void PaintItemStateAndRecordNum(Graphics g1, ManagerTaskItem item, Rectangle itemRect)
        {
            PaintItemState(g1, item,   itemRect);
        }

        Rectangle GetItemSearchDataBtnRect(Rectangle itemRect)
        {
            return GetBtnRect(ref itemRect, 50, 0);
        }

       
        Rectangle GetItemStopOrReSearchBtnRect(Rectangle itemRect)
        {
            return GetBtnRect(ref itemRect, 0, 0);
        }

        GraphicsPath GetRoundCurRect(Rectangle rect,int round)
        {
           return  NativeMethods.GetRoundCornerRectangle(rect, round,round);
        }

        GraphicsPath GetRoundCurRect(Rectangle rect)
        {
            return NativeMethods.GetRoundCornerRectangle(rect, 3, 3);
        }

        void OnItemRecordNmuChanged(ManagerTaskItem item)
        {
            OnItemTitleChanged(item);
        }

        /// <summary>
        /// 绘制任务项的状态与记录数
        /// </summary>
        void PaintItemState(Graphics g, ManagerTaskItem item, Rectangle itemRect)
        {
            string state = item.Completed ? "已完成" : item.RunState.State == DradaRen.Infrastructure.SerchTasks.TaskState.Running ? "搜索中" : "已暂停";
            Color color = item.Completed ? completedStateTextColor : item.RunState.State == DradaRen.Infrastructure.SerchTasks.TaskState.Running ? runStateTextColor : pauseStateTextColor;
            TextRenderer.DrawText(g, state + "  " + item.RecordNum, stateFont,
                new Rectangle(itemRect.Left, itemRect.Top + titleToStateInterval, itemRect.Width - rightPadding, stateFont.Height), color, TextFormatFlags.Right);
        }

        /// <summary>
        /// 按钮区域：从任务项左下角偏移x、y
        /// </summary>
        Rectangle GetBtnRect(ref Rectangle itemRect, int x, int y)
        {
            return new Rectangle(itemRect.Left + leftPadding + x, itemRect.Bottom - btnHeight - titleToStateInterval + y, 44, btnHeight);
        }

        /// <summary>
        /// 任务标题改变后重绘
        /// </summary>
        public void OnItemTitleChanged(ManagerTaskItem item)
        {
            Invalidate();
        }
    }

   
    
}
