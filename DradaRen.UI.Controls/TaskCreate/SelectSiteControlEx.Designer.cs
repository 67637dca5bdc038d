using System.Drawing;
using System.Windows.Forms;
using DradaRen.UI.Controls.MyRadioButton;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class SelectSiteControlEx
    {
        /// <summary>
        /// 创建过滤按钮、搜索框和站点列表
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel5 = new myPanel();
            this.myPanel4 = new myPanel();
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
            SelectSiteControlEx.LayoutFilterRow(this.myPanel5, 8, this.myTextBoxEx1, chkHasCompany, chkHasProvince, chkHasCity, chkHasMobile, chkHasEmail, chkHasFax, chkHasQQ);
            this.myTextBoxEx1.TextChanged += (sender, e) => this.siteListControl1.Search(e.Text);
            this.myPanel5.Dock = DockStyle.Top;
            this.myPanel5.Height = 36;
            // 站点列表
            this.siteListControl1.Dock = DockStyle.Fill;
            this.myPanel4.Controls.Add(this.siteListControl1);
            this.myPanel4.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel5);
            this.Size = new Size(680, 360);
            this.ResumeLayout(false);
        }
    }
}
