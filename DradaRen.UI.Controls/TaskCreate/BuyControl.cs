using System.Windows.Forms;
using System.ComponentModel;

namespace DradaRen.UI.Controls.TaskCreate
{
    public class BuyControl:UserControl
    {
        private string buyUrl;
        private IContainer components;
        private WebBrowser webBrowser1;
    }

   
}
