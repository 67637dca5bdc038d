namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 免责声明
    /// </summary>
    public partial class DisclaimerControl : System.Windows.Forms.UserControl {

        public DisclaimerControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the string to RichTextBox.Rtf, which expects RTF markup. Setting Rtf to text that
        /// is not valid RTF throws an ArgumentException, so plain text must be put through Text
        /// instead.
        /// </summary>
        public void SetContent( string rtf ) {
            this.richTextBox1.Rtf = rtf;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
    }
}
