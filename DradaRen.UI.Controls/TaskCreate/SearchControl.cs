/*
 * Hosts the task-creation form: site and keyword inputs, a set of area, category and option
 * drop-downs, a result grid and several command buttons. The stop-all, change-site, delete-repeat
 * and speed buttons do no work here; each one re-raises its own event so the host can respond. The
 * host hands back the chosen sites through SetSelectedSites, which stores the sites and the search
 * type. It then enables each category picker only when every selected site allows that level. The
 * remaining properties expose button visibility, the binding source, the search state and the grid
 * used as a message container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using DradaRen.UI.Controls.Dialog;
using DradaRen.Module.MMSearchEventArgs;
using DradaRen.UI.Controls.MyTextBoxEx;
using DradaRen.Infrastructure;
using DradaRen.Module;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen;
using DradaRen.Helper;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 新建任务控件
    /// </summary>
    public partial class SearchControl : UserControl
    {
        /// <summary>
        /// Event data for SearchBtnClick; the constructor keeps the caller's list reference, so
        /// later changes to that list are visible through Tasks.
        /// </summary>
        public class SearchBtnClickEventArgs : EventArgs
        {
            private List<Task> tasks;
            public List<Task> Tasks
            {
                get { return tasks; }
            }
            public SearchBtnClickEventArgs(List<Task> tasks)
            {
                this.tasks = tasks;
            }
        }

        /// <summary>
        /// Hint text for the keyword box, giving sample keywords.
        /// </summary>
        private const string defaultKeyWord = "关键字,比如“北京”、\"电机\"、\"机械\"等";

        /// <summary>
        /// Button text while a pause-all is in progress, paired with btnPauseAllText for the idle
        /// state.
        /// </summary>
        private string btnPauseAllPausingText = "正在暂停……";
        private string btnPauseAllText = "暂停搜索";
        private DradaRen.Module.ManagerState searchState;

        private System.Drawing.Image stopBtnImage;
        private System.Drawing.Image stoppingBtnImage;
        /// <summary>
        /// 当前选择的站点
        /// </summary>
        private List<SiteItem> selectedSiteItems;
        /// <summary>
        /// 创建任务的规则
        /// </summary>
        private SiteRule rule;
        /// <summary>
        /// 创建任务的类型
        /// </summary>
        private SearchType searchType;

        private OptionDropDownControl firstAreaControl;
        private OptionDropDownControl secondAreaControl;
        private OptionDropDownControl threeAreaControl;
        private OptionDropDownControl fourAreaControl;
        private OptionDropDownControl fiveAreaControl;

        private OptionDropDownControl firstCatagoryControl;
        private OptionDropDownControl secondCatagoryControl;
        private OptionDropDownControl threeCatagoryControl;

        /// <summary>
        /// Font, brush and layout format held for drawing text: a 14-pixel font, a brush of red
        /// 255, green 153, blue 0, and a format that starts as a copy of
        /// StringFormat.GenericTypographic.
        /// </summary>
        private Font errorFont = new Font("宋体", 14, GraphicsUnit.Pixel);
        private Brush errorBrush = new SolidBrush(System.Drawing.Color.FromArgb(0xff, 0x99, 0));
        private StringFormat format = new StringFormat(StringFormat.GenericTypographic);

        /// <summary>
        /// Tip text for sites that can be searched without a keyword.
        /// </summary>
        private static string noKeyWordTip = "此站点无需输入关键字即可搜索";

        private System.ComponentModel.IContainer components;
        private myPanel pnlBody;
        private System.Windows.Forms.Panel panel1;
        private myPanel pnlTaskListAndScene;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.FlowLayoutPanel flpSearchOption;
        private OptionDropDownControl oddCountry;
        private OptionDropDownControl oddBigArea;
        private OptionDropDownControl oddProvince;
        private OptionDropDownControl oddCity;
        private OptionDropDownControl oddprefecture;
        private OptionDropDownControl oddCatagory;
        private OptionDropDownControl oddSubCatagory;
        private OptionDropDownControl oddSubSubCatagory;
        private OptionDropDownControl oddMode;
        private OptionDropDownControl oddEmpNum;
        private OptionDropDownControl oddTurnover;
        private OptionDropDownControl oddMemberType;
        private OptionDropDownControl oddRegCapital;
        private OptionDropDownControl oddOther1;
        private OptionDropDownControl oddOther2;
        private OptionDropDownControl oddOther3;
        private OptionDropDownControl oddOther4;
        private OptionDropDownControl oddOther5;
        private OptionDropDownControl oddOther6;
        private OptionDropDownControl oddOther7;
        private myPanel pnlSelectSite;
        private System.Windows.Forms.Label labSelectSite;
        private DradaRen.UI.Controls.MyTextBoxEx.SearchTextBox txtKeyWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource companyInfoBindingSource;
        /// <summary>
        /// Result grid, also handed out by DisplayMsgContainer.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvScene;
        private System.Windows.Forms.DataGridViewTextBoxColumn compNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compKeyWordDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compFromSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTaskIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compCatelogDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compSubCatelogDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compSubSubCatelogDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn exportedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compLinkManDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compJobDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMobilePhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compLinkManDepatmentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compPhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compFaxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compWebSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compZipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compQQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compWeiXinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaBigPartitionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaProvinceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaCityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaXianDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compDemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compProductDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compIndstryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compModeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn legalPersonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegCapitalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compEmpNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compCreateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTuratorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegOfficeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compOperationPeriodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compBusinessScopeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberRegTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMemberTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compVipLongDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isoCertifiedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weiboDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rdNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantAreaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysCertificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellAreaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerGroupsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompFromSite;
        private System.Windows.Forms.Button btnDelRepeat;
        private System.Windows.Forms.Button btnSpeed;
        private System.Windows.Forms.PictureBox picRunning;
        private System.Windows.Forms.Button btnChangeSite;
        private System.Windows.Forms.PictureBox btnStop;

        #region 属性
        /// <summary>
        /// 是否暂停按钮是否可见
        /// </summary>
        public bool StopBtnVisible
        {
            // Reads btnStop.Visible, which in WinForms is false whenever the button or any of its
            // parents is hidden, even if the button itself is set visible.
            get { return btnStop.Visible; }
        }
        /// <summary>
        /// 搜索时的小图标
        /// </summary>
        public bool RunIconVisible
        {
            // Same rule for picRunning: false while any parent is hidden.
            get { return picRunning.Visible; }
        }

        /// <summary>
        /// Unlike StopBtnVisible and RunIconVisible, this property and SpeedBtnVisible can also be
        /// set from outside.
        /// </summary>
        public bool RepeatBtnVisible
        {
            get { return btnDelRepeat.Visible; }
            set { btnDelRepeat.Visible = value; }
        }

        public bool SpeedBtnVisible
        {
            get { return btnSpeed.Visible; }
            set { btnSpeed.Visible = value; }
        }

        /// <summary>
        /// Hands out the control's own BindingSource instance, not a new one, so any settings a
        /// caller makes on it apply to this control.
        /// </summary>
        public System.Windows.Forms.BindingSource DataSource
        {
            get { return companyInfoBindingSource; }
        }
        #endregion

        #region 代理和事件
        public event EventHandler<SearchBtnClickEventArgs> SearchBtnClick;
        public event EventHandler ChangeSiteBtnClick;
        public event EventHandler DeleteRepeatBtnClick;
        public event EventHandler SetSpeedBtnClick;

        /// <summary>
        /// MainUIControlEx has a handler for this event, searchControl1_StopAllBtnClick, which
        /// stops all tasks.
        /// </summary>
        public event EventHandler StopAllBtnClick;
        #endregion

        #region 辅助程序
        /// <summary>
        /// 记下选中的站点与搜索类型，并按这些站点启用分类选择框
        /// </summary>
        public void SetSelectedSites(List<SiteItem> sites, SearchType type)
        {
            // The caller's list is stored by reference, not copied, so later edits to it change
            // what this control sees; passing null makes the category step throw a
            // NullReferenceException.
            selectedSiteItems = sites;
            searchType = type;
            FillMutileSiteCatagoryControl();
        }

        private void FillMutileSiteCatagoryControl()
        {
            // Only step: category enabling depends solely on selectedSiteItems.
            InitCatagoryControlState();
        }

        /// <summary>
        /// 只启用所有选中站点都允许的分类选择框
        /// </summary>
        private void InitCatagoryControlState()
        {
            // TrueForAll enables a picker only if every selected site allows that level, e.g.
            // sites A and B both allow a category but only A allows a subcategory, so oddCatagory
            // ends enabled and oddSubCatagory disabled. Each level is tested on its own, so a
            // lower level can be enabled while a higher one is off. An empty list makes TrueForAll
            // return true, so all three pickers are enabled.
            oddCatagory.Enabled = selectedSiteItems.TrueForAll(site => site.CanSelectCatelog);
            oddSubCatagory.Enabled = selectedSiteItems.TrueForAll(site => site.CanSelectSubCatelog);
            oddSubSubCatagory.Enabled = selectedSiteItems.TrueForAll(site => site.CanSelectSubSubCatelog);
        }


        #endregion

        private void dgvScene_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        //停止全部搜索
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Each button handler forwards the click as its own event, with this control as sender
            // and the original EventArgs; with no subscriber nothing happens.
            if (StopAllBtnClick != null) StopAllBtnClick(this, e);
        }

        //选择站点
        private void btnChangeSite_Click(object sender, EventArgs e)
        {
            // MainUIControlEx shows its site selection container for this event, and the chosen
            // sites come back through SetSelectedSites.
            if (ChangeSiteBtnClick != null) ChangeSiteBtnClick(this, e);
        }

        //删除重复
        private void btnDelRepeat_Click(object sender, EventArgs e)
        {
            if (DeleteRepeatBtnClick != null) DeleteRepeatBtnClick(this, e);
        }

        //搜索速度
        private void btnSpeed_Click(object sender, EventArgs e)
        {
            if (SetSpeedBtnClick != null) SetSpeedBtnClick(this, e);
        }

        public DradaRen.Module.ManagerState SearchState
        {
            get { return searchState; }
        }

        public Control DisplayMsgContainer
        {
            get
            {
                // Returns dgvScene itself as the container control for message displays.
                return this.dgvScene;
            }
        }
    }
}
