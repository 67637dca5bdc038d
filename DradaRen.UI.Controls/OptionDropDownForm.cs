/*
 * Popup surface for OptionDropDownControl that holds its owner, the item under the mouse and a
 * StringFormat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    /// <summary>
    /// Draws the owner's options as a vertical list of rows, each owner.ItemHeight tall, and
    /// highlights the row under the mouse. A click on a row hands that option to owner.SelectItem.
    /// OptionDropDownControl.DisplayDropDownForm creates this surface and adds it to the popup
    /// container. When the mouse leaves, it asks that container, its Parent, to close if the mouse
    /// is away.
    /// </summary>
    [ToolboxItem(false)]
    public class OptionDropDownForm : ScrollableControl
    {
        public const int WM_NCMOUSELEAVE = 0x02A2;

        private OptionDropDownControl owner;
        private object hoverItem;
        protected StringFormat format;

        /// <summary>
        /// 创建显示指定下拉控件选项的弹出窗体
        /// </summary>
        public OptionDropDownForm(OptionDropDownControl owner)
        {
            this.owner = owner;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 鼠标所在位置的选项，不在选项上时为 null
        /// </summary>
        private object ItemAt(Point point)
        {
            int index = point.Y / owner.ItemHeight;
            // The Y >= 0 check is needed because integer division truncates toward zero: with
            // ItemHeight 24, Y = -5 also gives index 0. Y = 50 gives index 2, the third row.
            return point.Y >= 0 && index < owner.Count ? owner[index] : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < owner.Count; i++)
            {
                // Rows start one pixel in so they sit inside the border drawn last, which is why
                // the popup height is Count * ItemHeight + 2.
                Rectangle rect = new Rectangle(1, i * owner.ItemHeight + 1, Width - 2, owner.ItemHeight);
                if (owner[i] == hoverItem)
                    e.Graphics.FillRectangle(new SolidBrush(owner.ItemHoveredBackColor), rect);
                // Falls back to this surface's Font when the owner's ItemFont is null.
                TextRenderer.DrawText(e.Graphics, owner.GetItemText(owner[i]), owner.ItemFont ?? Font, rect, owner.ItemForeColor, TextFormatFlags.VerticalCenter);
            }
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Past the last row ItemAt returns null, which clears the highlight on the next paint.
            hoverItem = ItemAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            object item = ItemAt(e.Location);
            if (item != null)
                owner.SelectItem(item);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ((PopupContainerBase)Parent).CloseIfMouseAway();
        }

        /// <summary>
        /// TrackMouseEvent is the user32 call that asks Windows to send mouse-leave or hover
        /// messages for a window; its struct is passed by reference.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "TrackMouseEvent")]
        public static extern bool TrackMouseEvent(ref TRACKMOUSEEVENT lpEventTrack);
    }
}
