using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class QAForm
    {
        /// <summary>
        /// 创建并布置窗体上的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new myPanel();
            this.labAnswer = new Label();
            this.SuspendLayout();
            this.labAnswer.Dock = DockStyle.Fill;
            this.labAnswer.Padding = new Padding(8);
            this.myPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.Add(this.labAnswer);
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(300, 120);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
