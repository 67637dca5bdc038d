using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class SiteTipForm
    {
        /// <summary>
        /// 创建并布置窗体上的控件；图标为画出文字的占位图
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new myPanel();
            this.labTitle = new Label();
            this.labDescript = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.picMobile = new PictureBox();
            this.picFax = new PictureBox();
            this.picPhone = new PictureBox();
            this.picEmail = new PictureBox();
            this.picQQ = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.labTitle.Dock = DockStyle.Top;
            this.labTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.labTitle.Height = 24;
            this.labTitle.Text = "网站";
            this.labDescript.Dock = DockStyle.Fill;
            this.labDescript.Text = "可采集的联系方式：";
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Height = 30;
            PictureBox[] pics = { this.picMobile, this.picFax, this.picPhone, this.picEmail, this.picQQ };
            string[] names = { "手机", "传真", "电话", "邮箱", "QQ" };
            for (int i = 0; i < pics.Length; i++)
            {
                string name = names[i];
                pics[i].Size = new Size(40, 24);
                pics[i].Paint += (s, e) => { e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 39, 23); TextRenderer.DrawText(e.Graphics, name, this.Font, new Rectangle(0, 0, 40, 24), Color.Black); };
                this.toolTip1.SetToolTip(pics[i], name);
                this.flowLayoutPanel1.Controls.Add(pics[i]);
            }
            this.myPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Padding = new Padding(6);
            this.myPanel1.Controls.Add(this.labDescript);
            this.myPanel1.Controls.Add(this.flowLayoutPanel1);
            this.myPanel1.Controls.Add(this.labTitle);
            this.BackColor = Color.White;
            this.ClientSize = new Size(260, 110);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
