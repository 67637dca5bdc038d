using System;
using DradaRen.Module;
using System.ComponentModel;
using System.Drawing;
using Transitions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.ExceptionServices;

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
        }

        public DisplayItemType DisplayType
        {
            get { return displayType; }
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
    }

   
    
}
