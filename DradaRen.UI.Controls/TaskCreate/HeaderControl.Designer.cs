using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class HeaderControl
    {
        public HeaderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建标题和最小化、关闭图片（画出的占位图）
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTitle = new myPanel();
            this.label1 = new Label();
            this.picMin = new PictureBox();
            this.picClose = new PictureBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(10, 10);
            this.label1.Text = "企业信息搜索";
            this.picMin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picMin.Location = new Point(330, 6);
            this.picMin.Size = new Size(28, 24);
            this.picMin.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "—", this.Font, this.picMin.ClientRectangle, Color.White);
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.Location = new Point(364, 6);
            this.picClose.Size = new Size(28, 24);
            this.picClose.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "×", this.Font, this.picClose.ClientRectangle, Color.White);
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.pnlTitle.BackColor = Color.SteelBlue;
            this.pnlTitle.Dock = DockStyle.Fill;
            this.pnlTitle.Size = new Size(400, 40);
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Controls.Add(this.picMin);
            this.pnlTitle.Controls.Add(this.picClose);
            this.Controls.Add(this.pnlTitle);
            this.Size = new Size(400, 40);
            this.ResumeLayout(false);
        }
    }
}
