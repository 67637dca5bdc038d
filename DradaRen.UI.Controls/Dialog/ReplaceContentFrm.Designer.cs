using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class ReplaceContentFrm
    {
        private Button btnCancel;
        private Button btnClose;

        /// <summary>
        /// 在组中放一个标签和它右边的控件
        /// </summary>
        private void AddRow(GroupBox group, Label label, string text, Control control, int top)
        {
            label.AutoSize = true;
            label.Location = new Point(10, top + 4);
            label.Text = text;
            control.Location = new Point(90, top);
            control.Size = new Size(220, 24);
            group.Controls.Add(label);
            group.Controls.Add(control);
        }

        /// <summary>
        /// 创建并布置窗体上的控件；字段选项来自企业信息的字段，替换方式 0 为替换查找到的内容，1 为替换整个字段
        /// </summary>
        private void InitializeComponent()
        {
            this.msgFormHeaderControl1 = new MsgFormHeaderControl();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.optReplaceField = new OptionDropDownControl();
            this.label2 = new Label();
            this.optReplaceMethod = new OptionDropDownControl();
            this.label3 = new Label();
            this.txtFind = new TextBox();
            this.label4 = new Label();
            this.txtTarget = new TextBox();
            this.btnReplace = new Button();
            this.btnCancel = new Button();
            this.groupBox2 = new GroupBox();
            this.label10 = new Label();
            this.optDeleteRepeatField = new OptionDropDownControl();
            this.btnDeleteRepeat = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.msgFormHeaderControl1.Title = "替换内容与删除重复";
            this.msgFormHeaderControl1.CloseClick += new System.EventHandler(this.picClose_Click);
            this.optReplaceField.SetDatas(DataOperator.GetMatchFields(), "ChinaName", "DbFieldName");
            this.optDeleteRepeatField.SetDatas(DataOperator.GetMatchFields(), "ChinaName", "DbFieldName");
            this.optReplaceMethod.SetDatas(new object[] { new BindingItem("0", "替换查找到的内容"), new BindingItem("1", "替换整个字段") }, "ChinaName", "DbFieldName");
            this.groupBox1.Text = "替换内容";
            this.groupBox1.Location = new Point(10, 38);
            this.groupBox1.Size = new Size(330, 190);
            this.AddRow(this.groupBox1, this.label1, "替换字段", this.optReplaceField, 22);
            this.AddRow(this.groupBox1, this.label2, "替换方式", this.optReplaceMethod, 52);
            this.AddRow(this.groupBox1, this.label3, "查找内容", this.txtFind, 82);
            this.AddRow(this.groupBox1, this.label4, "替换为", this.txtTarget, 112);
            this.btnReplace.Location = new Point(90, 148);
            this.btnReplace.Size = new Size(100, 28);
            this.btnReplace.Text = "替换";
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            this.btnCancel.Location = new Point(210, 148);
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.btnReplace);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox2.Text = "删除重复";
            this.groupBox2.Location = new Point(10, 236);
            this.groupBox2.Size = new Size(330, 100);
            this.AddRow(this.groupBox2, this.label10, "重复字段", this.optDeleteRepeatField, 22);
            this.btnDeleteRepeat.Location = new Point(90, 58);
            this.btnDeleteRepeat.Size = new Size(100, 28);
            this.btnDeleteRepeat.Text = "删除重复";
            this.btnDeleteRepeat.Click += new System.EventHandler(this.btnDeleteRepeat_Click);
            this.btnClose.Location = new Point(210, 58);
            this.btnClose.Size = new Size(100, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.groupBox2.Controls.Add(this.btnDeleteRepeat);
            this.groupBox2.Controls.Add(this.btnClose);
            this.ClientSize = new Size(350, 346);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.msgFormHeaderControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "替换内容";
            this.ResumeLayout(false);
        }
    }
}
