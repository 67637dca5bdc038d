/*
 * Lets the user pick websites to search. A tree, a search text box, radio-style buttons and a
 * SiteListControl show the sites, and seven filter buttons cover company, province, city, mobile,
 * e-mail, fax and QQ. Every filter button's CheckedChanged handler calls FilterSites, and a site
 * selection in the list leads to OnSelectSiteCompleted. Paint suspension is forwarded to the list,
 * and a static table shared by all instances maps each SearchType to a field name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRen.UI.Controls.MyRadioButton;

namespace DradaRen.UI.Controls.TaskCreate
{
    public partial class SelectSiteControlEx : UserControl
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private ImageList imageList2;
        private myPanel myPanel2;
        private myPanel myPanel6;
        private Button button1;
        private myPanel myPanel1;
        private DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx myTextBoxEx1;
        private CheckButton myRadioButton2;
        private CheckButton myRadioButton1;
        private myPanel myPanel3;
        private TreeView treeView1;
        private myPanel myPanel4;
        private SiteListControl siteListControl1;
        private ToolTip toolTip1;
        private myPanel myPanel5;
        private CheckButton chkHasQQ;
        private CheckButton chkHasCity;
        private CheckButton chkHasEmail;
        private CheckButton chkHasFax;
        private CheckButton chkHasMobile;
        private CheckButton chkHasCompany;
        private myPanel myPanel7;
        private CheckButton chkHasProvince;

        bool isLoaded = false;//是否已完成对分组数据的加载
        private List<SiteItem> sites;//站点列表

        public SelectSiteControlEx()
        {
            InitializeComponent();
            // Fax and QQ share the public oddSearchType_EditValueChanged handler, and e-mail uses
            // chkHasEmail_CheckedChanged, but every path ends in FilterSites.
            chkHasCompany.CheckedChanged += this.chkHasCompany_CheckedChanged;
            chkHasProvince.CheckedChanged += this.chkHasProvince_CheckedChanged;
            chkHasCity.CheckedChanged += this.chkHasCity_CheckedChanged;
            chkHasMobile.CheckedChanged += this.chkHasMobile_CheckedChanged;
            chkHasEmail.CheckedChanged += this.chkHasEmail_CheckedChanged;
            chkHasFax.CheckedChanged += this.oddSearchType_EditValueChanged;
            chkHasQQ.CheckedChanged += this.oddSearchType_EditValueChanged;
            //客户端选择事件监听
            this.siteListControl1.SelectSiteChanged += this.siteListControl1_SelectSiteChanged;
            // The dictionary is static, so only the first instance fills it. Later instances skip
            // this block, which keeps Dictionary.Add from throwing ArgumentException on keys that
            // are already present.
            if (searchTypeFields.Count == 0)
            {
                searchTypeFields.Add(SearchType.HasCompanyName, "companyname");//公司
                searchTypeFields.Add(SearchType.HasProvince, "provincename");//省份
                searchTypeFields.Add(SearchType.HasCityName, "cityname");//城市
                searchTypeFields.Add(SearchType.HasMobile, "Mobile");//手机
                searchTypeFields.Add(SearchType.HasEmail, "email");//邮箱
                searchTypeFields.Add(SearchType.HasFax, "fax");//传真
                searchTypeFields.Add(SearchType.HasQQ, "qq");//QQ
            }
        }

        private void chkHasMobile_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters on every toggle, so checking three buttons one after another runs
            // FilterSites three times.
            this.FilterSites();
        }

        private void chkHasEmail_CheckedChanged(object sender, EventArgs e)
        {
            FilterSites();
        }

        //搜索类别属性改变事件
        public void oddSearchType_EditValueChanged(object sender, EventArgs e)
        {
            this.FilterSites();
        }

        //网站选择改变
        private void siteListControl1_SelectSiteChanged(object sender, SiteItemClickArgs e)
        {
            // Runs the completion step for every SelectSiteChanged raised by the list, whichever
            // item was clicked.
            this.OnSelectSiteCompleted();
        }

        //选择网站完成事件
        public event EventHandler<SelectSiteCompletedEventArgs> SelectSiteCompleted;

        /// <summary>
        /// 从站点列表文件读出全部站点
        /// </summary>
        internal static List<SiteItem> ReadSites()
        {
            using (System.IO.Stream stream = System.IO.File.OpenRead(DirectoryHelper.RuleXmlFileName))
                return (List<SiteItem>)new System.Xml.Serialization.XmlSerializer(typeof(List<SiteItem>)).Deserialize(stream);
        }

        /// <summary>
        /// 在过滤栏中从left起依次排开七个过滤按钮，其后是搜索框
        /// </summary>
        internal static void LayoutFilterRow(myPanel panel, int left, Control searchBox, params CheckButton[] buttons)
        {
            string[] texts = { "有公司", "有省份", "有城市", "有手机", "有邮箱", "有传真", "有QQ" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Bounds = new Rectangle(left + i * 68, 8, 64, 22);
                panel.Controls.Add(buttons[i]);
            }
            searchBox.Bounds = new Rectangle(left + buttons.Length * 68, 6, 150, 24);
            panel.Controls.Add(searchBox);
        }

        /// <summary>
        /// 具备各勾选项的站点
        /// </summary>
        internal static SiteListItemCollect Filter(List<SiteItem> sites, SiteListControl owner, CheckButton province, CheckButton city, CheckButton mobile, CheckButton email, CheckButton fax, CheckButton qq)
        {
            SiteListItemCollect list = new SiteListItemCollect(owner);
            foreach (SiteItem site in sites)
                if ((!province.Checked || site.HasProvince) && (!city.Checked || site.HasCity) && (!mobile.Checked || site.HasMobilePhone)
                    && (!email.Checked || site.HasEmail) && (!fax.Checked || site.HasFax) && (!qq.Checked || site.HasQQ))
                    list.Add(site);
            return list;
        }

        /// <summary>
        /// 选中的站点、其可选的地区及勾选的搜索类型
        /// </summary>
        internal static SelectSiteCompletedEventArgs CompletedArgs(SiteItem site, CheckButton mobile, CheckButton fax, CheckButton email, CheckButton qq)
        {
            SearchType type = mobile.Checked ? SearchType.HasMobile : fax.Checked ? SearchType.HasFax : email.Checked ? SearchType.HasEmail : qq.Checked ? SearchType.HasQQ : SearchType.HasCompanyName;
            return new SelectSiteCompletedEventArgs(new List<SiteItem> { site }, site.CanSelectProvince, site.CanSelectCity, type);
        }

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
            if (!this.isLoaded)
            {
                this.sites = ReadSites();
                this.isLoaded = true;
            }
            this.SuspendPaint();
            this.siteListControl1.Items = Filter(this.sites, this.siteListControl1, chkHasProvince, chkHasCity, chkHasMobile, chkHasEmail, chkHasFax, chkHasQQ);
            this.ResumePaint();
        }

        /// <summary>
        /// 以选中的站点及其可选的地区、勾选的搜索类型引发SelectSiteCompleted
        /// </summary>
        protected virtual void OnSelectSiteCompleted()
        {
            if (this.SelectSiteCompleted != null)
                this.SelectSiteCompleted(this, CompletedArgs(this.siteListControl1.SelectedItem, chkHasMobile, chkHasFax, chkHasEmail, chkHasQQ));
        }

        /// <summary>
        /// Forwards to SiteListControl.SuspendPaint, which sets that control's suspendPaint flag;
        /// ResumePaint below forwards the matching call.
        /// </summary>
        public void SuspendPaint()
        {
            this.siteListControl1.SuspendPaint();
        }

        //恢复渲染
        public void ResumePaint()
        {
            this.siteListControl1.ResumePaint();
        }

        /// <summary>
        /// Static and shared by every SelectSiteControlEx. The public getter returns the live
        /// dictionary, so a caller that changes it changes the table that all instances see.
        /// </summary>
        private static Dictionary<SearchType, string> searchTypeFields = new Dictionary<SearchType, string>();

        //搜索类型的键值对集合
        public static Dictionary<SearchType, string> SearchTypeFields
        {
            get
            {
                return searchTypeFields;
            }
        }

        //是否按省份搜索
        private void chkHasProvince_CheckedChanged(object sender, EventArgs e)
        {
            this.FilterSites();
        }

        //是否按城市搜索
        private void chkHasCity_CheckedChanged(object sender, EventArgs e)
        {
            this.FilterSites();
        }

        //是否按企业名称搜索
        private void chkHasCompany_CheckedChanged(object sender, EventArgs e)
        {
            this.FilterSites();
        }
    }
}
