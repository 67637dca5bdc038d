/*
 * Draws a scrollable list of sites that can be split into named groups, each holding a list of
 * SiteItem. It tracks column settings, a hovered and a selected item, checked items, and
 * select-all and clear-all texts for each group. Rectangles for the drawn items and group texts
 * are kept in lists beside the layout settings. Search keeps a keyword and shows only the matching
 * names; SuspendPaint raises a flag that ResumePaint clears before it redraws. SelectSiteChanged and HoverSiteChanged both carry a SiteItemClickArgs, and
 * SelectSiteControlEx listens to the first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    public class SiteListControl : ScrollableControl
    {
        #region 成员变量
        private int itemHeight;
        private int itemWidth;
        private Font groupHeaderFont;
        private Color groupHeaderColor;
        //hoveItem（鼠标悬浮时） \ selectedItem（按钮被点击时）
        private SiteItem hoveItem;
        private SiteItem selectedItem;
        private Color hoverColor;
        /// <summary>
        /// Background colour for the selected item, exposed as SelectedItemBgColor; HoverColor
        /// covers the hovered one.
        /// </summary>
        private Color selectedColor;
        //是否自动宽度
        private bool autoWidth;
        //列表选项集合
        private SiteListItemCollect items = new SiteListItemCollect(null);
        private int groupInterval;
        private int groupHeight;
        private bool displayGroup;
        private bool displayChecked;
        private int columnNum;
        //选中的项
        private List<SiteItem> checkedItems = new List<SiteItem>();
        private Color lineColor;
        private string allSelectText;
        private string allNoSelectText;
        private Color selectTextColor;
        private Font selectTextFont;
        private string selectedGroup;
        private string filter;
        private string nameKeyword;
        private bool addMutiling;
        /// <summary>
        /// Raised by SuspendPaint; SelectSiteControlEx calls that method through its own
        /// SuspendPaint and pairs it with ResumePaint.
        /// </summary>
        private bool suspendPaint;
        #endregion

        #region MMOutLook 私有属性
        /// <summary>
        /// One entry per group; each GroupItems pairs a group name with its sites.
        /// </summary>
        private List<GroupItems> groupItems;
        public bool AddMutiling
        {
            get
            {
                return addMutiling;
            }
            set
            {
                addMutiling = value;
            }
        }

        public int ItemHeight
        {
            get
            {
                return itemHeight;
            }
        }

        public int GroupInterval
        {
            get
            {
                return groupInterval;
            }
        }

        public bool DisplayGroup
        {
            get
            {
                return displayGroup;
            }
        }

        public bool DisplayChecked
        {
            get
            {
                return displayChecked;
            }
        }

        public bool AutoWidth
        {
            get
            {
                return autoWidth;
            }
        }

        public int ItemWidth
        {
            get
            {
                return itemWidth;
            }
        }

        public Color HoverColor
        {
            get
            {
                return hoverColor;
            }
        }

        public int ColumnNum
        {
            get
            {
                return columnNum;
            }
        }

        public int GroupHeight
        {
            get
            {
                return groupHeight;
            }
        }

        public Color GroupHeaderColor
        {
            get
            {
                return groupHeaderColor;
            }
        }

        public Font GroupHeaderFont
        {
            get
            {
                return groupHeaderFont;
            }
        }

        private List<GroupItems> Groups { get { return groupItems; } }

        public Color LineColor
        {
            get 
            {
                return lineColor;
            }
        }
        #endregion

        #region MMOutLook 绘制元素的集合
        /// <summary>
        /// Areas of the drawn items; the two lists below hold the areas of the groups' select-all
        /// and clear-all texts.
        /// </summary>
        private List<Rectangle> rects;

        private List<Rectangle> groupAllSelectRects;

        private List<Rectangle> groupAllNoSelectRects;
        #endregion

        private bool cursorInSelectText;

        #region 公有属性
        /// <summary>
        /// Starts as a new SiteListItemCollect built with a null argument, and the setter lets a
        /// caller swap in a different collection.
        /// </summary>
        public SiteListItemCollect Items { get { return items; } set { items = value; } }

        /// <summary>
        /// Getter-only list created once per control, so callers can add and remove entries but
        /// cannot replace the list itself.
        /// </summary>
        public List<SiteItem> CheckedItems { get { return checkedItems; } }

        public string AllSelectBtnText
        {
            get
            {
                return allSelectText;
            }
        }

        public string AllNoSelectBtnText
        {
            get
            {
                return allNoSelectText;
            }
        }

        public Color SelectTextColor
        {
            get
            {
                return selectTextColor;
            }
        }

        public Font SelectTextFont
        {
            get
            {
                return selectTextFont;
            }
        }

        public string SelectedGroup
        {
            get
            {
                return selectedGroup;
            }
        }

        public string Filter
        {
            get
            {
                return filter;
            }
        }

        public string NameKeyword
        {
            get
            {
                return nameKeyword;
            }
            set
            {
                nameKeyword = value;
            }
        }

        #endregion

        //显示当前网站数量
        public int CurrentSiteNumber { get; private set; }

        //选中以后网片显示颜色
        public Color SelectedItemBgColor
        {
            get
            {
                return selectedColor;
            }
        }

        /// <summary>
        /// Read-only; returns the item held in selectedItem, which is null until an item is stored
        /// there.
        /// </summary>
        public SiteItem SelectedItem
        {
            get
            {
                return selectedItem;
            }
        }
        /// <summary>
        /// Stores the keyword through NameKeyword and shows only the sites whose names contain it.
        /// </summary>
        public void Search(string siteName)
        {
            this.NameKeyword = siteName;
            this.RefreshItems();
        }

        #region 公有方法
        /// <summary>
        /// Sets suspendPaint to true; calling it again has no further effect.
        /// </summary>
        public void SuspendPaint()
        {
            this.suspendPaint = true;
        }

        /// <summary>
        /// 结束挂起并按当前的站点和关键字重新绘制
        /// </summary>
        public void ResumePaint()
        {
            this.suspendPaint = false;
            this.RefreshItems();
        }
        #endregion

        #region 构造与绘制
        public SiteListControl()
        {
            this.groupItems = new List<GroupItems>();
            this.rects = new List<Rectangle>();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.itemHeight = 28;
            this.itemWidth = 120;
            this.groupHeight = 28;
            this.groupInterval = 8;
            this.columnNum = 4;
            this.autoWidth = true;
            this.displayGroup = true;
            this.groupHeaderFont = new Font(this.Font, FontStyle.Bold);
            this.groupHeaderColor = Color.FromArgb(0x33, 0x66, 0x99);
            this.hoverColor = Color.FromArgb(0xE5, 0xF1, 0xFB);
            this.selectedColor = Color.FromArgb(0xFF, 0xD8, 0x8C);
            this.lineColor = Color.FromArgb(0xCC, 0xCC, 0xCC);
        }

        /// <summary>
        /// 按关键字把站点分组并计算各项的位置，未挂起时重绘
        /// </summary>
        private void RefreshItems()
        {
            if (this.suspendPaint) return;
            this.groupItems.Clear();
            this.rects.Clear();
            foreach (SiteItem item in this.items)
            {
                if (!string.IsNullOrEmpty(this.nameKeyword) && item.Name.IndexOf(this.nameKeyword, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                GroupItems group = this.groupItems.Find(g => g.GroupName == item.Group);
                if (group == null)
                {
                    group = new GroupItems(item.Group);
                    this.groupItems.Add(group);
                }
                group.AddSite(item);
            }
            int columns = this.autoWidth ? Math.Max(1, (this.ClientSize.Width - 8) / (this.itemWidth + 8)) : this.columnNum;
            int top = 0, number = 0;
            foreach (GroupItems group in this.groupItems)
            {
                top += this.displayGroup ? this.groupHeight : 0;
                for (int i = 0; i < group.Items.Count; i++)
                    this.rects.Add(new Rectangle(8 + i % columns * (this.itemWidth + 8), top + i / columns * (this.itemHeight + 6), this.itemWidth, this.itemHeight));
                top += (group.Items.Count + columns - 1) / columns * (this.itemHeight + 6) + this.groupInterval;
                number += group.Items.Count;
            }
            this.CurrentSiteNumber = number;
            this.AutoScrollMinSize = new Size(0, top);
            this.Invalidate();
        }

        /// <summary>
        /// 返回某点下的站点，没有时返回null
        /// </summary>
        private SiteItem GetItemAt(Point location)
        {
            location.Offset(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);
            int index = 0;
            foreach (GroupItems group in this.groupItems)
                foreach (SiteItem item in group.Items)
                    if (this.rects[index++].Contains(location)) return item;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.suspendPaint) return;
            Graphics g = e.Graphics;
            g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            using (Pen pen = new Pen(this.lineColor))
            using (Brush headerBrush = new SolidBrush(this.groupHeaderColor), textBrush = new SolidBrush(this.ForeColor))
            {
                int index = 0;
                foreach (GroupItems group in this.groupItems)
                {
                    if (this.displayGroup)
                    {
                        int y = this.rects[index].Y - this.groupHeight;
                        g.DrawString(group.GroupName, this.groupHeaderFont, headerBrush, 8, y + 5);
                        g.DrawLine(pen, 8, y + this.groupHeight - 4, this.ClientSize.Width - 8, y + this.groupHeight - 4);
                    }
                    foreach (SiteItem item in group.Items)
                    {
                        Rectangle rect = this.rects[index++];
                        using (Brush back = new SolidBrush(item == this.selectedItem ? this.selectedColor : item == this.hoveItem ? this.hoverColor : this.BackColor))
                            g.FillRectangle(back, rect);
                        g.DrawRectangle(pen, rect);
                        g.DrawString(item.Name, this.Font, textBrush, rect, format);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SiteItem item = this.GetItemAt(e.Location);
            if (item == this.hoveItem) return;
            this.hoveItem = item;
            this.Invalidate();
            if (item != null && this.HoverSiteChanged != null) this.HoverSiteChanged(this, new SiteItemClickArgs(item, e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.hoveItem = null;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SiteItem item = this.GetItemAt(e.Location);
            if (item == null) return;
            this.selectedItem = item;
            this.Invalidate();
            if (this.SelectSiteChanged != null) this.SelectSiteChanged(this, new SiteItemClickArgs(item, e.Location));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.RefreshItems();
        }
        #endregion


        //选择网站站点
        public event EventHandler<SiteItemClickArgs> SelectSiteChanged;

        //悬停网站改变
        public event EventHandler<SiteItemClickArgs> HoverSiteChanged;

        //过滤条件
        private Dictionary<PropertyInfo, bool> filterDic;

        #region OutLook模式
        //分组类型
        internal class GroupItems
        {
            //用来承接网站列表集合的内容（models）
            private string groupName;
            private List<SiteItem> items = new List<SiteItem>();
            public string GroupName
            {
                get { return groupName; }
                set { groupName = value; }
            }

            public List<SiteItem> Items { get { return items; } }//用list类型来存储分组下的网站列表

            /// <summary>
            /// The name set here can be changed later through GroupName; sites are added one at a
            /// time with AddSite.
            /// </summary>
            public GroupItems(string group)
            {
                groupName = group;
            }
            /// <summary>
            /// Appends without checking for duplicates, so adding the same SiteItem twice lists it
            /// twice.
            /// </summary>
            public void AddSite(SiteItem item)
            {
                Items.Add(item);
            }
        }
        #endregion
    }

    /// <summary>
    /// Event data for both the click and the hover events: the SiteItem involved and a point in
    /// client coordinates, both read-only.
    /// </summary>
    public class SiteItemClickArgs : EventArgs
    {
        private SiteItem clickItem;
        private Point clientLocation;

        public SiteItemClickArgs(SiteItem clickItem, Point clientLocation)
        {
            this.clickItem = clickItem;
            this.clientLocation = clientLocation;
        }

        public Point ClientLocation
        {
            get
            {
                return clientLocation;
            }
        }

        public SiteItem ClickItem
        {
            get
            {
                return clickItem;
            }
        }
    }
}
