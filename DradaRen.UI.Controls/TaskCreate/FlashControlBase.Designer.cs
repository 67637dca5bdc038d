using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class FlashControlBase
    {
        /// <summary>
        /// 创建标题栏（标题、说明、收起图片）和放子控件的容器
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new myPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.picExpand = new PictureBox();
            this.pnlSubControlContainer = new myPanel();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font(this.Font.FontFamily, 11F, FontStyle.Bold);
            this.label1.Location = new Point(8, 6);
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(8, 30);
            this.picExpand.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picExpand.Location = new Point(370, 8);
            this.picExpand.Size = new Size(24, 24);
            this.picExpand.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "<<", this.Font, this.picExpand.ClientRectangle, Color.Gray);
            this.picExpand.Click += new System.EventHandler(this.picExpand_Click);
            this.toolTip1.SetToolTip(this.picExpand, "收起");
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Size = new Size(400, 50);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.picExpand);
            this.pnlSubControlContainer.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlSubControlContainer);
            this.Controls.Add(this.myPanel1);
            this.Size = new Size(400, 300);
            this.ResumeLayout(false);
        }
    }
}
