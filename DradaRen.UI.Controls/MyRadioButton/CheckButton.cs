using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.MyRadioButton
{
    /// <summary>
    /// 可选中的按钮
    /// </summary>
    public class CheckButton : Control
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        private bool isChecked;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 选中状态改变
        /// </summary>
        public event EventHandler CheckedChanged;

        public CheckButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.Size = new Size(80, 20);
        }

        protected override void OnClick(EventArgs e)
        {
            this.Checked = !isChecked;
            base.OnClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle box = new Rectangle(1, (Height - 12) / 2, 12, 12);
            e.Graphics.DrawRectangle(Pens.Gray, box);
            if (isChecked)
                e.Graphics.FillRectangle(Brushes.SteelBlue, box.X + 3, box.Y + 3, 7, 7);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(box.Right + 3, (Height - Font.Height) / 2), ForeColor);
        }
    }
}
