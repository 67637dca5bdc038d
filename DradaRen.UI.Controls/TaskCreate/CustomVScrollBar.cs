/*
 * A custom vertical scroll bar tied to an Owner control. It tracks minimum, total and current
 * values, a begin and end value, and drag and hover state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    [ToolboxItem(false)]
    public class CustomVScrollBar : Control //自定义VScrollBar类
    {
        private Color hoverColor;

        /// <summary>
        /// Static, so one factor value is shared by every scroll bar instance; it starts at 1.
        /// </summary>
        private static decimal factor = 1;
        private int minValue;
        private int totalValue;
        private int curValue;
        private bool hovered;
        private int beginValue;
        private int endValue;
        private bool isDrag;
        private Control owner;

        public Color HoverColor
        {
            get
            {
                return hoverColor;
            }
        }

        public int CurValue
        {
            get
            {
                return curValue;
            }
        }
        public Control Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
            }
        }
        /// <summary>
        /// Does not call the base method, so the default background fill is skipped.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
    }
}
