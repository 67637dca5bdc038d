/*
 * Asks the user to choose between registering and logging in. Each button stores its choice in
 * active and then sets DialogResult to OK, which ends a ShowDialog call. The caller then reads
 * ActiveType to learn which button was pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DradaRen.UI.Controls.Dialog;

namespace DradaRen.UI.Controls.Dialog
{
    public partial class AskLoginForm : Form
    {
        /// <summary>
        /// Defaults to Reg, the enum's zero value, so ActiveType reports Reg if the form closes
        /// without either button being pressed.
        /// </summary>
        private SelectedActive active;
        private System.ComponentModel.IContainer components;
        private myPanel myPanel1;
        private MsgFormHeaderControl msgFormHeaderControl1;
        private Label label2;
        private Label label1;
        private myPanel myPanel2;
        private Button btnReg;
        private Button btnLogin;

        public SelectedActive ActiveType
        {
            get
            {
                return active;
            }
        }
        public AskLoginForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_DROPSHADOW = 0x20000;
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | CS_DROPSHADOW;
                return baseParams;
            }
        }

        public enum SelectedActive
        {
            Reg,
            Login
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Set before DialogResult because assigning DialogResult closes a modal form, and the
            // caller reads ActiveType as soon as ShowDialog returns.
            this.active = SelectedActive.Login;
            this.DialogResult = DialogResult.OK;
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            this.active = SelectedActive.Reg;
            this.DialogResult = DialogResult.OK;
        }
    }
}
