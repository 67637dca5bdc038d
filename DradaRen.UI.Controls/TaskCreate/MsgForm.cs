/*
 * Shows a message dialog. The caller sets Message before showing it, and the header text is read
 * back through Title. The close picture and the button both close the form. The designer half of
 * the partial class creates the controls through InitializeComponent, and the window class asks
 * Windows to draw a drop shadow.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DradaRen.UI.Controls.Dialog;

namespace DradaRen.UI.Controls.TaskCreate
{
    public partial class MsgForm : Form
    {
        private System.ComponentModel.IContainer components;
        private myPanel myPanel1;
        private Label labTitle;
        private myPanel myPanel2;
        private myPanel myPanel3;
        private Button button1;
        private Button btnOK;
        private PictureBox pictureBox1;
        private Label labMsg;
        private MsgFormHeaderControl msgFormHeaderControl1;

        public MsgForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // CS_DROPSHADOW is the Win32 class style that draws a shadow under the window;
                // OR-ing it in keeps every class style the base form already set.
                const int CS_DROPSHADOW = 0x20000;
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | CS_DROPSHADOW;
                return baseParams;
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string Message
        {
            get
            {
                // Message has a getter and a setter over labMsg's text, while Title only reads
                // labTitle, so callers can change the message but not the header.
                return labMsg.Text;
            }
            set
            {
                labMsg.Text = value;
            }
        }

        public string Title
        {
            get
            {
                return labTitle.Text;
            }
        }
    }
}
