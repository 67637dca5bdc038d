/*
 * Displays one answer in a label: the caller passes the text to SetAnswer, and the form adds a
 * drop shadow to its window class.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    public partial class QAForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labAnswer;
        private myPanel myPanel1;

        public QAForm()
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

        /// <summary>
        /// Replaces the label text on each call, so earlier answers are not kept.
        /// </summary>
        public void SetAnswer(string answer)
        {
            this.labAnswer.Text = answer;
        }
    }
}
