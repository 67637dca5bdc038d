/*
 * Draws a scrollable list of sites that can be split into named groups, each holding a list of
 * SiteItem. It tracks column settings, a hovered and a selected item, checked items, and
 * select-all and clear-all texts for each group. Rectangles for the drawn items and group texts
 * are kept in lists beside the layout settings. Search only stores a keyword and SuspendPaint only
 * raises a flag. SelectSiteChanged and HoverSiteChanged both carry a SiteItemClickArgs, and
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

        private List<GroupItems> Groups { get; }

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
        public SiteListItemCollect Items { get; set; } = new SiteListItemCollect(null);

        /// <summary>
        /// Getter-only list created once per control, so callers can add and remove entries but
        /// cannot replace the list itself.
        /// </summary>
        public List<SiteItem> CheckedItems { get; } = new List<SiteItem>();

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
        public int CurrentSiteNumber { get; }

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
        /// Only stores the keyword through NameKeyword; this method runs no filtering and no
        /// repaint.
        /// </summary>
        public void Search(string siteName)
        {
            this.NameKeyword = siteName;
        }

        #region 公有方法
        /// <summary>
        /// Sets suspendPaint to true; calling it again has no further effect.
        /// </summary>
        public void SuspendPaint()
        {
            this.suspendPaint = true;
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
            private List<SiteItem> items;
            public string GroupName
            {
                get { return groupName; }
                set { groupName = value; }
            }

            public List<SiteItem> Items { get; }//用list类型来存储分组下的网站列表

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
