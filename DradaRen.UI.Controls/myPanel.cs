using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 面板（双缓冲绘制的Panel）
    /// </summary>
    public class myPanel : Panel
    {
        /// <summary>
        /// 新建一个面板
        /// </summary>
        public myPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
