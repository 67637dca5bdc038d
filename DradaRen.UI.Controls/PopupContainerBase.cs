/*
 * Base popup surface owned by a MyDownButtonBase, which creates it in CreatePopupForm; Close hides
 * it and then disposes it. It closes when the mouse leaves it or its owner for somewhere else.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    [ToolboxItem(false)]
    public class PopupContainerBase : ScrollableControl
    {
        protected MyDownButtonBase owner;
        protected StringFormat format;

        internal bool shouldDisplay;

        /// <summary>
        /// 创建属于指定下拉按钮的弹出容器
        /// </summary>
        public PopupContainerBase(MyDownButtonBase owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// 鼠标离开下拉按钮或弹出容器时调用：鼠标既不在按钮上也不在容器上时关闭容器，编辑值不变
        /// </summary>
        internal void CloseIfMouseAway()
        {
            Point mouse = Cursor.Position;
            shouldDisplay = Bounds.Contains(mouse) || owner.RectangleToScreen(owner.ClientRectangle).Contains(mouse);
            if (Visible && !shouldDisplay)
                Close();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            CloseIfMouseAway();
        }

        public void Close()
        {
            this.Visible = false;
            base.Dispose();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Sets bit 0x80 in the extended style and clears bit 0x40000000 in the style,
                // leaving every other bit as the base class set it.
                createParams.ExStyle |= 0x80;
                createParams.Style &= ~0x40000000;
                return createParams;
            }
        }
    }
}
