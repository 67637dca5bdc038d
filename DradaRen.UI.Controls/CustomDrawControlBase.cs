using System.Windows.Forms;
using System.ComponentModel;

namespace DradaRen.UI.Controls
{
    [ToolboxItem(false)]
    public class CustomDrawControlBase : Control
    {
        protected static int controlIndex = 0;
    }
}
