using System.Drawing;
using System.Windows.Forms;
using DradaRen.UI.Controls.MyRadioButton;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class SelectSiteControlEx2
    {
        public SelectSiteControlEx2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建过滤按钮、搜索框和站点列表，并挂接各自的处理方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel5 = new myPanel();
            this.myPanel4 = new myPanel();
            this.label1 = new Label();
            this.myTextBoxEx1 = new DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx();
            this.chkHasCompany = new CheckButton();
            this.chkHasProvince = new CheckButton();
            this.chkHasCity = new CheckButton();
            this.chkHasMobile = new CheckButton();
            this.chkHasEmail = new CheckButton();
            this.chkHasFax = new CheckButton();
            this.chkHasQQ = new CheckButton();
            this.siteListControl1 = new SiteListControl();
            this.SuspendLayout();
            // 过滤按钮
            this.label1.Text = "只显示：";
            this.label1.Bounds = new Rectangle(8, 10, 60, 20);
            this.label1.Click += this.label1_Click;
            this.myPanel5.Controls.Add(this.label1);
            SelectSiteControlEx.LayoutFilterRow(this.myPanel5, 70, this.myTextBoxEx1, chkHasCompany, chkHasProvince, chkHasCity, chkHasMobile, chkHasEmail, chkHasFax, chkHasQQ);
            this.chkHasCompany.CheckedChanged += this.chkHasCompany_CheckedChanged;
            this.chkHasProvince.CheckedChanged += this.chkHasProvince_CheckedChanged;
            this.chkHasCity.CheckedChanged += this.chkHasCity_CheckedChanged;
            this.chkHasMobile.CheckedChanged += this.chkHasMobile_CheckedChanged;
            this.chkHasEmail.CheckedChanged += this.chkHasEmail_CheckedChanged;
            this.chkHasFax.CheckedChanged += this.oddSearchType_EditValueChanged;
            this.chkHasQQ.CheckedChanged += this.oddSearchType_EditValueChanged;
            this.myTextBoxEx1.TextChanged += (sender, e) => this.siteListControl1.Search(e.Text);
            this.myPanel5.Dock = DockStyle.Top;
            this.myPanel5.Height = 36;
            // 站点列表
            this.siteListControl1.Dock = DockStyle.Fill;
            this.siteListControl1.SelectSiteChanged += this.siteListControl1_SelectSiteChanged;
            this.myPanel4.Controls.Add(this.siteListControl1);
            this.myPanel4.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel5);
            this.Size = new Size(760, 360);
            this.ResumeLayout(false);
        }
    }
}
