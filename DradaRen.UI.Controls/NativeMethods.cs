using System;
using System.Runtime.InteropServices;

namespace DradaRen.UI.Controls
{
    public enum DataFilterMethod
    {
        NoEmpty,
        Empty,
        Equals,
        NoEquals,
        Like,
        NoLike,
        None
    }

    /// <summary>
    /// 定义了数据中页面跳转的类型
    /// </summary>
    public enum PageNoType
    {
        FirstPage,
        LastPage,
        NextPage,
        PreviousPage
    }

    public struct SIZE
    {
        public int cx;
        public int cy;
    }


    public partial struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public RECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public static RECT FromXYWH(int x, int y, int width, int height)
        {
            return new RECT(x, y, x + width, y + height);
        }
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    public struct WINDOWPLACEMENT
    {
        public int length;
        public int flags;
        public int showCmd;
        public int ptMinPosition_x;
        public int ptMinPosition_y;
        public int ptMaxPosition_x;
        public int ptMaxPosition_y;
        public int rcNormalPosition_left;
        public int rcNormalPosition_top;
        public int rcNormalPosition_right;
        public int rcNormalPosition_bottom;
    }

    /// <summary>
    /// The WINDOWPOS structure contains information about the size and position of a window.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct WINDOWPOS
    {
        public IntPtr hwnd;
        public IntPtr hwndInsertAfter;
        public int x;
        public int y;
        public int cx;
        public int cy;
        public uint flags;
    }


    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct NCCALCSIZE_PARAMS
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.Struct)]
        public RECT[] rgrc;
        public IntPtr lppos;
    }

    public struct BLENDFUNCTION
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct TRACKMOUSEEVENT
    {
        public uint cbSize;
        public uint dwFlags;
        public IntPtr hwndTrack;
        public uint dwHoverTime;
    }

    /// <summary>
    /// 绘制辅助方法
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// 圆角矩形路径
        /// </summary>
        public static System.Drawing.Drawing2D.GraphicsPath GetRoundCornerRectangle(System.Drawing.Rectangle rect, int round)
        {
            return GetRoundCornerRectangle(rect, round, round);
        }

        /// <summary>
        /// 圆角矩形路径，圆角宽高分别指定
        /// </summary>
        public static System.Drawing.Drawing2D.GraphicsPath GetRoundCornerRectangle(System.Drawing.Rectangle rect, int roundX, int roundY)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            int w = System.Math.Max(1, System.Math.Min(roundX * 2, rect.Width)), h = System.Math.Max(1, System.Math.Min(roundY * 2, rect.Height));
            path.AddArc(rect.X, rect.Y, w, h, 180, 90);
            path.AddArc(rect.Right - w, rect.Y, w, h, 270, 90);
            path.AddArc(rect.Right - w, rect.Bottom - h, w, h, 0, 90);
            path.AddArc(rect.X, rect.Bottom - h, w, h, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
