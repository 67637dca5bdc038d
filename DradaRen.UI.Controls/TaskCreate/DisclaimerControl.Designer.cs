using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class DisclaimerControl
    {
        /// <summary>
        /// 创建标题和显示声明内容的只读文本框
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.SuspendLayout();
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font(this.Font.FontFamily, 11F, FontStyle.Bold);
            this.label1.Height = 30;
            this.label1.Text = "免责声明";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.ReadOnly = true;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label1);
            this.Size = new Size(400, 300);
            this.ResumeLayout(false);
        }
    }
}
