/*
 * Sequential layout keeps the four int edges in order, like the Win32 RECT.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DradaRen.UI.Controls.TaskCreate
{
    [StructLayout(LayoutKind.Sequential)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
