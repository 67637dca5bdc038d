/*
 * A site picker that reads the site list once, caches it, and shows in siteListControl1 only the
 * sites that pass the checked filters for province, city, mobile, email, fax and QQ.
 * SelectSiteControlEx.Filter does the filtering. Every filter checkbox handler re-runs
 * FilterSites, which suspends list painting while Items is replaced. When the list reports a
 * selection change, SelectSiteCompleted is raised with arguments built from the selected item and
 * the mobile, fax, email and QQ checkboxes. The search-type field map is static and shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DradaRen.Infrastructure;
using DradaRen;
using DradaRen.Module;
using DradaRen.UI.Controls.Dialog;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 站点选择控件
    /// </summary>
    public partial class SelectSiteControlEx2 : UserControl
    {
        private DradaRen.UI.Controls.Dialog.SiteTipForm tip;

        /// <summary>
        /// This starts false so the first FilterSites call reads the sites. After that it stays
        /// true for the life of the instance, and the cached list is reused.
        /// </summary>
        private bool isLoaded;
        private List<SiteItem> sites;//站点列表

        private DradaRen.UI.Controls.Dialog.QAForm qaFrm;

        /// <summary>
        /// The map is static, so every instance of the control sees the same dictionary. It starts
        /// empty here.
        /// </summary>
        private static Dictionary<SearchType, string> searchTypeFields = new Dictionary<SearchType, string>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private myPanel myPanel2;
        private myPanel myPanel6;
        private System.Windows.Forms.Button button1;
        private myPanel myPanel1;
        private DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx myTextBoxEx1;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton myRadioButton2;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton myRadioButton1;
        private myPanel myPanel3;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private myPanel myPanel5;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasQQ;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasCity;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasEmail;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasFax;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasMobile;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasCompany;
        private myPanel myPanel7;
        private DradaRen.UI.Controls.MyRadioButton.CheckButton chkHasProvince;
        private myPanel myPanel4;
        private SiteListControl siteListControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        #region 属性
        /// <summary>
        /// This returns the shared dictionary itself, not a copy, so entries added by any caller
        /// are visible to all instances.
        /// </summary>
        public static Dictionary<SearchType, string> SearchTypeFields
        {
            get { return SelectSiteControlEx2.searchTypeFields; }
        }
        #endregion
        #region 公开的方法
        /// <summary>
        /// 当站点选择完成后依次调用该回调进行相应的处理
        /// </summary>
        public event EventHandler<SelectSiteCompletedEventArgs> SelectSiteCompleted;


        /// <summary>
        /// base.OnLoad runs first so Load subscribers still fire. The list is filtered here so it
        /// already has items when the control is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.FilterSites();
        }

        /// <summary>
        /// 只显示具备各勾选项的站点（每个站点都有公司名称，勾选“公司”不缩小列表）
        /// </summary>
        public void FilterSites()
        {
            // The site list is read lazily. For example, on the first load the sites are read, and
            // toggling chkHasQQ three times afterwards filters the same cached list three times
            // without reading again.
            if (!this.isLoaded)
            {
                this.sites = SelectSiteControlEx.ReadSites();
                this.isLoaded = true;
            }
            // Painting is suspended so the list does not redraw while Items is being replaced, and
            // it is resumed right after the assignment.
            this.SuspendPaint();
            // chkHasCompany is not among the checkboxes passed here, so changing it re-filters
            // with the same inputs and produces the same list.
            this.siteListControl1.Items = SelectSiteControlEx.Filter(this.sites, this.siteListControl1, chkHasProvince, chkHasCity, chkHasMobile, chkHasEmail, chkHasFax, chkHasQQ);
            this.ResumePaint();
        }

        /// <summary>
        /// 以选中的站点及其可选的地区、勾选的搜索类型引发SelectSiteCompleted
        /// </summary>
        protected virtual void OnSelectSiteCompleted()
        {
            // A null check skips raising when nothing is subscribed. Only the mobile, fax, email
            // and QQ checkboxes go into the arguments; province and city only affect filtering.
            if (this.SelectSiteCompleted != null)
                this.SelectSiteCompleted(this, SelectSiteControlEx.CompletedArgs(this.siteListControl1.SelectedItem, chkHasMobile, chkHasFax, chkHasEmail, chkHasQQ));
        }

        //在重新过滤前挂起界面的重绘
        public void SuspendPaint()
        {
            // This forwards to the list control; FilterSites pairs it with ResumePaint around the
            // Items replacement.
            this.siteListControl1.SuspendPaint();
        }

        public void ResumePaint()
        {
            this.siteListControl1.ResumePaint();
        }
        #endregion
        #region 事件处理方法
        private void chkHasMobile_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }

        private void chkHasEmail_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }


        /// <summary>
        /// This handler is public, so it can be attached from outside the control, and it
        /// re-filters exactly like the checkbox handlers.
        /// </summary>
        public void oddSearchType_EditValueChanged(object sender, EventArgs e)
        {
            FilterSites();
        }
        #endregion


        //站点选择完毕，处理相应事件
        private void siteListControl1_SelectSiteChanged(object sender, SiteItemClickArgs e)
        {
            // The selected item is not read here. OnSelectSiteCompleted reads
            // siteListControl1.SelectedItem when it builds the event arguments.
            OnSelectSiteCompleted();
        }

        private void chkHasProvince_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }


        private void chkHasCity_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }


        private void chkHasCompany_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
