using System;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.MyRadioButton
{
    public enum CheckButtonStyle
    {
        Radio,
        Checked
    }

    public class CheckedStateChangingEventArgs : EventArgs
    {
        bool cancel;

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public CheckedStateChangingEventArgs(bool cancel)
        {
            this.cancel = cancel;
        }
    }

}
