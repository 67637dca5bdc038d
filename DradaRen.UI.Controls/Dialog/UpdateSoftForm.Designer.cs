using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class UpdateSoftForm
    {
        /// <summary>
        /// 创建并布置窗体上的控件；图标为画出的占位图
        /// </summary>
        private void InitializeComponent()
        {
            this.msgFormHeaderControl1 = new MsgFormHeaderControl();
            this.myPanel1 = new myPanel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.myPanel2 = new myPanel();
            this.button1 = new Button();
            this.SuspendLayout();
            this.msgFormHeaderControl1.Title = "软件更新";
            this.pictureBox1.Location = new Point(16, 16);
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.Paint += (s, e) => { e.Graphics.DrawEllipse(Pens.SteelBlue, 0, 0, 31, 31); TextRenderer.DrawText(e.Graphics, "↑", this.Font, new Rectangle(0, 0, 32, 32), Color.SteelBlue); };
            this.label1.Location = new Point(60, 16);
            this.label1.Size = new Size(280, 80);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.Add(this.pictureBox1);
            this.myPanel1.Controls.Add(this.label1);
            this.button1.Location = new Point(250, 8);
            this.button1.Size = new Size(90, 28);
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 44;
            this.myPanel2.Controls.Add(this.button1);
            this.ClientSize = new Size(360, 180);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.msgFormHeaderControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "软件更新";
            this.ResumeLayout(false);
        }
    }
}
