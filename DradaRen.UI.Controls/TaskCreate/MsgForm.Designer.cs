using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class MsgForm
    {
        /// <summary>
        /// 创建并布置窗体上的控件；图标为画出的占位图
        /// </summary>
        private void InitializeComponent()
        {
            this.msgFormHeaderControl1 = new MsgFormHeaderControl();
            this.myPanel1 = new myPanel();
            this.pictureBox1 = new PictureBox();
            this.labTitle = new Label();
            this.labMsg = new Label();
            this.myPanel3 = new myPanel();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.msgFormHeaderControl1.Title = "提示";
            this.msgFormHeaderControl1.CloseClick += new System.EventHandler(this.picClose_Click);
            this.pictureBox1.Location = new Point(16, 16);
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.Paint += (s, e) => { e.Graphics.DrawEllipse(Pens.SteelBlue, 0, 0, 31, 31); TextRenderer.DrawText(e.Graphics, "!", this.Font, new Rectangle(0, 0, 32, 32), Color.SteelBlue); };
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.labTitle.Location = new Point(60, 16);
            this.labTitle.Text = "提示";
            this.labMsg.Location = new Point(60, 40);
            this.labMsg.Size = new Size(280, 60);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.Add(this.pictureBox1);
            this.myPanel1.Controls.Add(this.labTitle);
            this.myPanel1.Controls.Add(this.labMsg);
            this.btnOK.Location = new Point(250, 8);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 44;
            this.myPanel3.Controls.Add(this.btnOK);
            this.ClientSize = new Size(360, 180);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.msgFormHeaderControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
