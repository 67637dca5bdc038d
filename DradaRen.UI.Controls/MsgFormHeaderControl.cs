using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 对话框头部：标题与关闭图片
    /// </summary>
    public class MsgFormHeaderControl : UserControl
    {
        /// <summary>
        /// 关闭图片
        /// </summary>
        private PictureBox picClose;

        /// <summary>
        /// 标题
        /// </summary>
        private string title;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        /// <summary>
        /// 点击关闭图片
        /// </summary>
        public event EventHandler CloseClick;

        public MsgFormHeaderControl()
        {
            this.picClose = new PictureBox();
            this.picClose.Size = new Size(20, 20);
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "×", Font, picClose.ClientRectangle, Color.White);
            this.picClose.Click += (s, e) => { if (CloseClick != null) CloseClick(this, e); };
            this.BackColor = Color.SteelBlue;
            this.ForeColor = Color.White;
            this.Dock = DockStyle.Top;
            this.Height = 28;
            this.picClose.Location = new Point(this.Width - 24, 4);
            this.Controls.Add(this.picClose);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, title, Font, new Point(8, (Height - Font.Height) / 2), ForeColor);
            base.OnPaint(e);
        }
    }
}
