/*
 * Popup surface for OptionDropDownControl that holds its owner, the item under the mouse and a
 * StringFormat.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    [ToolboxItem(false)]
    public class OptionDropDownForm : ScrollableControl
    {
        public const int WM_NCMOUSELEAVE = 0x02A2;

        private OptionDropDownControl owner;
        private object hoverItem;
        protected StringFormat format;

        /// <summary>
        /// TrackMouseEvent is the user32 call that asks Windows to send mouse-leave or hover
        /// messages for a window; its struct is passed by reference.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "TrackMouseEvent")]
        public static extern bool TrackMouseEvent(ref TRACKMOUSEEVENT lpEventTrack);
    }
}
