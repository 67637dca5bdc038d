using System;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog {

    /// <summary>
    /// 更新页面
    /// </summary>
    public partial class UpdateSoftForm : Form {

        /// <summary>
        /// Overrides the window creation parameters. It keeps every bit the base class sets and
        /// only ORs 0x20000 into the extended style. Because CreateParams is read when the window
        /// handle is created, a change here takes effect only for handles created afterwards.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20000;
                return cp;
            }
        }
        /// <summary>
        /// InitializeComponent must run before Message or Title is used, since both go straight to
        /// child controls.
        /// </summary>
        public UpdateSoftForm() {
            InitializeComponent();
        }
        /// <summary>
        /// The only button simply closes the form, so the form returns no result of its own.
        /// </summary>
        private void button1_Click( object sender, EventArgs e ) {
            this.Close();
        }

        /// <summary>
        /// Message does no conversion and has no field of its own: it reads and writes label1.Text
        /// directly. A value set before the form is shown is what the user sees.
        /// </summary>
        public string Message { get { return this.label1.Text; } set { this.label1.Text = value; } }
        /// <summary>
        /// The title belongs to the header control and can only be read from here.
        /// </summary>
        public string Title { get { return this.msgFormHeaderControl1.Title; } }

        private System.ComponentModel.IContainer components;
        private MsgFormHeaderControl msgFormHeaderControl1;
        private myPanel myPanel1;
        private myPanel myPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
    }
}
