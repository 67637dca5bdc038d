using System;
using DradaRen.Module;
using DradaRen.Infrastructure.SerchTasks;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace DradaRen.UI.Controls.TaskCreate
{
    public partial class TaskListControlEx4 : Control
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


        private int titleDown;
        private int btnUp;

        private int itemHeight;
        private ManagerTaskItem selectedItem;
        private ManagerTaskItem hoverItem;
        private int selectedItemIndex;   //-1=null
        private int hoverItemIndex;
        private MouseLocationEx curMouseLocation;
        private BindingList<ManagerTaskItem> items;
        private bool nullState = false;

        private DisplayItemType displayType;
        private Stopwatch sw = new Stopwatch();

        private CustomVScrollBar scrollBar;

        private BindingList<ManagerTaskItem> displayItems;

        ListChangedEventHandler handler;

        private Color defaultBgColor;
        private Color defaultSelectedBgColor;
        private Color defaultHoveredBgColor;

        private Image continueBtnImage;
        private Image hoverContinueBtnImage;
        private Image clickContinueBtnImage;

        private Image pauseBtnImage;
        private Image hoverPauseBtnImage;
        private Image clickPauseBtnImage;

        private Image exportBtnImage;
        private Image hoverExportBtnImage;
        private Image clickExportBtnImage;

        private Image delBtnImage;
        private Image disableDelBtnImage;
        private Image hoverDelBtnImage;
        private Image clickDelBtnImage;

        private Image researchBtnImage;
        private Image hoverResearchBtnImage;
        private Image clickResearchBtnImage;

        private Size commandBtnSize;
        private int commandBtnInInterval;

        private Size stateBtnSize;

        private Image searchingStateImage;
        private Image selectedSearchStateImage;
        private Image completedStateImage;
        private Image selectedCompletedStateImage;
        private Image pauseStateImage;
        private Image selectedPauseStateImage;

        private Font titleFont;
        private Font middleTextFont;

        private Color titleForeColor;
        private Color middleForeColor;
        private Color selectedTaskBorderColor;
        private Color noSelectedTaskShadowColor;

        private Color itemBorderColor;
        private Color itemShadowColor1;
        private Color itemShadowColor2;

        private int itemInternal;
        private int roundCornerRadius;
        private int leftMargin;
        private int rightMargin;
        private int leftPadding;
        private int rightPadding;
        private int titleToStateInterval;

      
        public BindingList<ManagerTaskItem> Items
        {
            get { return items; }
        }

        public ManagerTaskItem SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; selectedItemIndex = displayItems.IndexOf(value); Invalidate(); }
        }

        public DisplayItemType DisplayType
        {
            get { return displayType; }
            set { displayType = value; scrollTop = 0; RefreshDisplayItems(); }
        }

        public BindingList<ManagerTaskItem> DisplayItems
        {
            get { return displayItems; }
        }

        public int ItemHeight
        {
            get
            {
                return itemHeight;
            }
        }

        public Color DefaultBgColor
        {
            get { return defaultBgColor; }
        }

        public Color DefaultSelectedBgColor
        {
            get { return defaultSelectedBgColor; }
        }

        public Color DefaultHoveredBgColor
        {
            get { return defaultHoveredBgColor; }
        }

        public Image ContinueBtnImage
        {
            get { return continueBtnImage; }
        }

        public Image HoverContinueBtnImage
        {
            get { return hoverContinueBtnImage; }
        }

        public Image ClickContinueBtnImage
        {
            get { return clickContinueBtnImage; }
        }

        public Image PauseBtnImage
        {
            get { return pauseBtnImage; }
        }

        public Image HoverPauseBtnImage
        {
            get { return hoverPauseBtnImage; }
        }

        public Image ClickPauseBtnImage
        {
            get { return clickPauseBtnImage; }
        }

        public Image ExportBtnImage
        {
            get { return exportBtnImage; }
        }

        public Image HoverExportBtnImage
        {
            get { return hoverExportBtnImage; }
        }

        public Image ClickExportBtnImage
        {
            get { return clickExportBtnImage; }
        }

        public Image DelBtnImage
        {
            get { return delBtnImage; }
        }

        public Image DisableDelBtnImage
        {
            get { return disableDelBtnImage; }
        }


        public Image HoverDelBtnImage
        {
            get { return hoverDelBtnImage; }
        }

        public Image ClickDelBtnImage
        {
            get { return clickDelBtnImage; }
        }


        public Image ResearchBtnImage
        {
            get { return researchBtnImage; }
        }

        public Image HoverResearchBtnImage
        {
            get { return hoverResearchBtnImage; }
        }

        public Image ClickResearchBtnImage
        {
            get { return clickResearchBtnImage; }
        }


        public Size CommandBtnSize
        {
            get { return commandBtnSize; }
        }

        public int CommandBtnInInterval
        {
            get { return commandBtnInInterval; }
        }

        public Size StateBtnSize
        {
            get { return stateBtnSize; }
        }

        public Image SearchingStateImage
        {
            get { return searchingStateImage; }
        }

        public Image SelectedSearchStateImage
        {
            get { return selectedSearchStateImage; }
        }

        public Image CompletedStateImage
        {
            get { return completedStateImage; }
        }

        public Image SelectedCompletedStateImage
        {
            get { return selectedCompletedStateImage; }
        }

        public Image PauseStateImage
        {
            get { return pauseStateImage; }
        }

        public Image SelectedPauseStateImage
        {
            get { return selectedPauseStateImage; }
        }

        public Font TitleFont
        {
            get { return titleFont; }
        }

        public Font MiddleTextFont
        {
            get { return middleTextFont; }
        }
      
        public Color TitleForeColor
        {
            get { return titleForeColor; }
        }

        public Color MiddleForeColor
        {
            get { return middleForeColor; }
        }

        public Color SelectedTaskBorderColor
        {
            get { return selectedTaskBorderColor; }
        }

        public Color NoSelectedTaskShadowColor
        {
            get { return noSelectedTaskShadowColor; }
        }

        public Color ItemBorderColor
        {
            get { return itemBorderColor; }
        }

        public Color ItemShadowColor1
        {
            get { return itemShadowColor1; }
        }

        public Color ItemShadowColor2
        {
            get { return itemShadowColor2; }
        }

        public int ItemInternal
        {
            get { return itemInternal; }
        }

        public int RoundCornerRadius
        {
            get { return roundCornerRadius; }
        }

        public int LeftMargin
        {
            get { return leftMargin; }
        }

        public int RightMargin
        {
            get { return rightMargin; }
        }

        public int LeftPadding
        {
            get { return leftPadding; }
        }

        public int RightPadding
        {
            get { return rightPadding; }
        }

        public int TitleToStateInterval
        {
            get { return titleToStateInterval; }
        }

        public Color ScrollBackColor
        {
            get;
            set;
        }

        public Color ScrollHoverColor
        {
            get;
            set;
        }

        void OffsetRect(ref Rectangle rect, int x, int y)
        {
            rect.Offset(x, y);
        }

        GraphicsPath GetRoundCurRect(Rectangle rect,int round)
        {
           return NativeMethods.GetRoundCornerRectangle(rect, round);
        }

        GraphicsPath GetRoundCurRect(Rectangle rect)
        {
            return GetRoundCurRect(rect, roundCornerRadius);
        }


        void OnItemRecordNmuChanged(ManagerTaskItem item)
        {
           OnItemTitleChanged(item);
        }

        #region 显示项

        /// <summary>
        /// 按当前显示类型重新生成显示列表，并监听显示项的运行状态
        /// </summary>
        void RefreshDisplayItems()
        {
            foreach (ManagerTaskItem item in displayItems)
                item.RunState.PropertyChanged -= RunState_PropertyChanged;
            displayItems.Clear();
            foreach (ManagerTaskItem item in items)
            {
                if (item.Completed != (displayType == DisplayItemType.Completed)) continue;
                displayItems.Add(item);
                item.RunState.PropertyChanged += RunState_PropertyChanged;
            }
            selectedItemIndex = displayItems.IndexOf(selectedItem);
            ClampScrollTop();
            Invalidate();
        }

        void items_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshDisplayItems();
            if (ItemListChanged != null)
                ItemListChanged(this, EventArgs.Empty);
        }

        void RunState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// 按任务ID查找任务项
        /// </summary>
        public ManagerTaskItem FindItem(Guid id)
        {
            foreach (ManagerTaskItem item in items)
                if (item.TaskItem.TaskID == id) return item;
            return null;
        }

        /// <summary>
        /// 任务标题改变后重绘
        /// </summary>
        public void OnItemTitleChanged(ManagerTaskItem item)
        {
            Invalidate();
        }

        #endregion

        #region 滚动

        void ClampScrollTop()
        {
            scrollTop = Math.Max(0, Math.Min(scrollTop, displayItems.Count * (itemHeight + itemInternal) + itemInternal - ClientSize.Height));
        }

        /// <summary>
        /// 滚动使任务项可见
        /// </summary>
        public void ScrollItemToView(ManagerTaskItem item)
        {
            int index = displayItems.IndexOf(item);
            if (index < 0) return;
            Rectangle rect = GetItemRect(index);
            if (rect.Top < 0) scrollTop += rect.Top - itemInternal;
            else if (rect.Bottom > ClientSize.Height) scrollTop += rect.Bottom + itemInternal - ClientSize.Height;
            ClampScrollTop();
            Invalidate();
        }

        /// <summary>
        /// 滚动到第一项
        /// </summary>
        public void ScrollToFirstItem()
        {
            scrollTop = 0;
            Invalidate();
        }

        /// <summary>
        /// 滚动到选中项
        /// </summary>
        public void ScrollToSelectedItem()
        {
            ScrollItemToView(selectedItem);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scrollTop -= e.Delta / 120 * itemHeight;
            ClampScrollTop();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ClampScrollTop();
            Invalidate();
        }

        #endregion

        #region 布局

        /// <summary>
        /// 第index个显示项的区域（已减去滚动位置）
        /// </summary>
        Rectangle GetItemRect(int index)
        {
            return new Rectangle(leftMargin, itemInternal + index * (itemHeight + itemInternal) - scrollTop,
                ClientSize.Width - leftMargin - rightMargin, itemHeight);
        }

        /// <summary>
        /// 任务项的第n个命令按钮区域（0=暂停/继续/重新搜索，1=数据，2=删除）
        /// </summary>
        Rectangle GetCommandBtnRect(Rectangle itemRect, int n)
        {
            return new Rectangle(itemRect.Left + leftPadding + n * (commandBtnSize.Width + commandBtnInInterval),
                itemRect.Bottom - btnUp - commandBtnSize.Height, commandBtnSize.Width, commandBtnSize.Height);
        }

        /// <summary>
        /// 任务项的第一个按钮命令
        /// </summary>
        CommandType GetStateCommand(ManagerTaskItem item)
        {
            if (item.Completed) return CommandType.ReSearchCommand;
            return item.RunState.State == TaskState.Running ? CommandType.StopCommand : CommandType.StartCommand;
        }

        /// <summary>
        /// 取鼠标所在的显示项序号与按钮
        /// </summary>
        int HitTest(Point p, out MouseLocationEx location)
        {
            location = MouseLocationEx.None;
            for (int i = 0; i < displayItems.Count; i++)
            {
                Rectangle rect = GetItemRect(i);
                if (!rect.Contains(p)) continue;
                if (GetCommandBtnRect(rect, 0).Contains(p)) location = MouseLocationEx.InStopBtn;
                else if (GetCommandBtnRect(rect, 1).Contains(p)) location = MouseLocationEx.InDataBtn;
                else if (GetCommandBtnRect(rect, 2).Contains(p)) location = MouseLocationEx.InDeleteBtn;
                return i;
            }
            return -1;
        }

        #endregion

        #region 鼠标

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseLocationEx location;
            int index = HitTest(e.Location, out location);
            if (index == hoverItemIndex && location == curMouseLocation) return;
            hoverItemIndex = index;
            hoverItem = index < 0 ? null : displayItems[index];
            curMouseLocation = location;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverItemIndex = -1;
            hoverItem = null;
            curMouseLocation = MouseLocationEx.None;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseLocationEx location;
            int index = HitTest(e.Location, out location);
            if (index < 0) return;
            ManagerTaskItem item = displayItems[index];
            SelectedItem = item;
            CommandType command = CommandType.None;
            if (location == MouseLocationEx.InStopBtn) command = GetStateCommand(item);
            else if (location == MouseLocationEx.InDataBtn) command = CommandType.DataCommand;
            else if (location == MouseLocationEx.InDeleteBtn && item.RunState.State != TaskState.Running) command = CommandType.DeleteCommand;
            if (command != CommandType.None)
            {
                if (ItemCommandBtnMouseClick != null)
                    ItemCommandBtnMouseClick(this, new ItemCommandBtnMouseClickEventArgs(item, command));
            }
            else if (location == MouseLocationEx.None && ItemMouseClick != null)
                ItemMouseClick(this, new ItemMouseClickEventArgs(item));
        }

        #endregion

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < displayItems.Count; i++)
            {
                Rectangle rect = GetItemRect(i);
                if (rect.Bottom >= 0 && rect.Top <= ClientSize.Height)
                    PaintItem(g, displayItems[i], rect);
            }
            int total = displayItems.Count * (itemHeight + itemInternal) + itemInternal;
            if (total > ClientSize.Height)
                using (Brush b = new SolidBrush(ScrollBackColor))
                    g.FillRectangle(b, ClientSize.Width - 4, scrollTop * ClientSize.Height / total, 3, ClientSize.Height * ClientSize.Height / total);
        }

        /// <summary>
        /// 绘制一个任务项：标题、创建时间、记录数、运行状态和命令按钮
        /// </summary>
        void PaintItem(Graphics g, ManagerTaskItem item, Rectangle rect)
        {
            bool selected = item == selectedItem;
            using (GraphicsPath path = GetRoundCurRect(rect))
            {
                using (Brush b = new SolidBrush(selected ? defaultSelectedBgColor : item == hoverItem ? defaultHoveredBgColor : defaultBgColor))
                    g.FillPath(b, path);
                using (Pen p = new Pen(selected ? selectedTaskBorderColor : itemBorderColor))
                    g.DrawPath(p, path);
            }
            string state = item.Completed ? "已完成" : item.RunState.State == TaskState.Running ? "搜索中" : "已暂停";
            Rectangle stateRect = new Rectangle(rect.Right - rightPadding - stateBtnSize.Width, rect.Top + titleDown, stateBtnSize.Width, stateBtnSize.Height);
            using (Pen p = new Pen(middleForeColor))
                g.DrawRectangle(p, stateRect);
            TextRenderer.DrawText(g, state, middleTextFont, stateRect, middleForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            Rectangle titleRect = new Rectangle(rect.Left + leftPadding, rect.Top + titleDown, stateRect.Left - titleToStateInterval - rect.Left - leftPadding, titleFont.Height);
            TextRenderer.DrawText(g, item.Title, titleFont, titleRect, titleForeColor, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, "创建时间 : " + item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss") + "   记录数 : " + item.RecordNum,
                middleTextFont, new Point(rect.Left + leftPadding, titleRect.Bottom + 4), middleForeColor);
            CommandType command = GetStateCommand(item);
            PaintCommandBtn(g, item, GetCommandBtnRect(rect, 0), command == CommandType.StopCommand ? "暂停" : command == CommandType.StartCommand ? "继续" : "重新搜索", MouseLocationEx.InStopBtn, true);
            PaintCommandBtn(g, item, GetCommandBtnRect(rect, 1), "数据", MouseLocationEx.InDataBtn, true);
            PaintCommandBtn(g, item, GetCommandBtnRect(rect, 2), "删除", MouseLocationEx.InDeleteBtn, item.RunState.State != TaskState.Running);
        }

        /// <summary>
        /// 绘制命令按钮占位框
        /// </summary>
        void PaintCommandBtn(Graphics g, ManagerTaskItem item, Rectangle btnRect, string text, MouseLocationEx location, bool enabled)
        {
            bool hover = enabled && item == hoverItem && curMouseLocation == location;
            using (GraphicsPath path = GetRoundCurRect(btnRect, 3))
            {
                using (Brush b = new SolidBrush(hover ? ScrollHoverColor : itemShadowColor1))
                    g.FillPath(b, path);
                using (Pen p = new Pen(itemShadowColor2))
                    g.DrawPath(p, path);
            }
            TextRenderer.DrawText(g, text, middleTextFont, btnRect, enabled ? titleForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        #endregion
    }

   
    
}
