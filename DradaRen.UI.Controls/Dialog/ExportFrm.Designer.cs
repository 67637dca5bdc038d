using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class ExportFrm
    {
        private Button btnCancel;

        /// <summary>
        /// 一组导出选项：标题、勾选框和导出按钮自上而下排列
        /// </summary>
        private void LayoutGroup(myPanel panel, Label label, string title, Button button, params CheckBox[] boxes)
        {
            label.AutoSize = true;
            label.Location = new Point(6, 6);
            label.Text = title;
            panel.Controls.Add(label);
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].AutoSize = true;
                boxes[i].Location = new Point(6 + i * 110, 30);
                panel.Controls.Add(boxes[i]);
            }
            button.Location = new Point(6, 56);
            button.Size = new Size(100, 26);
            button.Text = "导出";
            button.Click += new System.EventHandler(this.btnExport_Click);
            panel.Controls.Add(button);
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Size = new Size(340, 90);
            this.Controls.Add(panel);
        }

        /// <summary>
        /// 创建并布置窗体上的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.msgFormHeaderControl1 = new MsgFormHeaderControl();
            this.myPanel1 = new myPanel();
            this.label1 = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.btnExportExcel = new Button();
            this.myPanel3 = new myPanel();
            this.label4 = new Label();
            this.chkDeleteInvalidMobile = new CheckBox();
            this.chkExportMobileWithLinkMan = new CheckBox();
            this.chkFormatMobile = new CheckBox();
            this.btnExportMobile = new Button();
            this.myPanel6 = new myPanel();
            this.label3 = new Label();
            this.chkDeleteInvalidFax = new CheckBox();
            this.chkFormatFax = new CheckBox();
            this.chkExportFaxWithCompName = new CheckBox();
            this.btnExportFax = new Button();
            this.myPanel8 = new myPanel();
            this.label6 = new Label();
            this.chkDeleteInvalidEmail = new CheckBox();
            this.chkFormatEmail = new CheckBox();
            this.chkExportEmailWithLinkMan = new CheckBox();
            this.btnExportEmail = new Button();
            this.myPanel10 = new myPanel();
            this.label7 = new Label();
            this.chkExportQQWithLinkMan = new CheckBox();
            this.btnExportQQ = new Button();
            this.chkOnlyExportNoExported = new CheckBox();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.msgFormHeaderControl1.Title = "导出数据";
            this.msgFormHeaderControl1.CloseClick += new System.EventHandler(this.picClose_Click);
            this.chkDeleteInvalidMobile.Text = "删除无效手机";
            this.chkDeleteInvalidMobile.Checked = true;
            this.chkExportMobileWithLinkMan.Text = "附带联系人";
            this.chkFormatMobile.Text = "格式化号码";
            this.chkDeleteInvalidFax.Text = "删除无效传真";
            this.chkDeleteInvalidFax.Checked = true;
            this.chkFormatFax.Text = "格式化号码";
            this.chkExportFaxWithCompName.Text = "附带企业名称";
            this.chkDeleteInvalidEmail.Text = "删除无效邮箱";
            this.chkDeleteInvalidEmail.Checked = true;
            this.chkFormatEmail.Text = "格式化邮箱";
            this.chkExportEmailWithLinkMan.Text = "附带联系人";
            this.chkExportQQWithLinkMan.Text = "附带联系人";
            this.LayoutGroup(this.myPanel3, this.label4, "导出手机号码", this.btnExportMobile, this.chkDeleteInvalidMobile, this.chkExportMobileWithLinkMan, this.chkFormatMobile);
            this.LayoutGroup(this.myPanel6, this.label3, "导出传真号码", this.btnExportFax, this.chkDeleteInvalidFax, this.chkFormatFax, this.chkExportFaxWithCompName);
            this.LayoutGroup(this.myPanel8, this.label6, "导出电子邮箱", this.btnExportEmail, this.chkDeleteInvalidEmail, this.chkFormatEmail, this.chkExportEmailWithLinkMan);
            this.LayoutGroup(this.myPanel10, this.label7, "导出QQ号码", this.btnExportQQ, this.chkExportQQWithLinkMan);
            this.LayoutGroup(this.myPanel1, this.label1, "导出Excel文件（勾选要导出的字段）", this.btnExportExcel);
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new Point(6, 30);
            this.checkedListBox1.Size = new Size(326, 304);
            foreach (BindingItem item in DataOperator.GetMatchFields())
                this.checkedListBox1.Items.Add(item, true);
            this.myPanel1.Controls.Add(this.checkedListBox1);
            this.btnExportExcel.Location = new Point(6, 342);
            this.myPanel1.Size = new Size(340, 378);
            this.myPanel1.Location = new Point(10, 38);
            this.myPanel3.Location = new Point(360, 38);
            this.myPanel6.Location = new Point(360, 134);
            this.myPanel8.Location = new Point(360, 230);
            this.myPanel10.Location = new Point(360, 326);
            this.chkOnlyExportNoExported.AutoSize = true;
            this.chkOnlyExportNoExported.Location = new Point(10, 430);
            this.chkOnlyExportNoExported.Text = "只导出未导出过的记录";
            this.btnCancel.Location = new Point(600, 426);
            this.btnCancel.Size = new Size(100, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(710, 464);
            this.Controls.Add(this.chkOnlyExportNoExported);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.msgFormHeaderControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导出数据";
            this.ResumeLayout(false);
        }
    }
}
