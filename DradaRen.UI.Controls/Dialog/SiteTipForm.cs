/*
 * A small tip window with a title, a description and a flow layout panel holding icons for mobile,
 * fax, phone, e-mail and QQ, plus a ToolTip component for hover text.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    public partial class SiteTipForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labTitle;
        private PictureBox picMobile;
        private PictureBox picFax;
        private PictureBox picPhone;
        private PictureBox picEmail;
        private PictureBox picQQ;
        private Label labDescript;
        private myPanel myPanel1;
        private ToolTip toolTip1;
        private FlowLayoutPanel flowLayoutPanel1;

        public SiteTipForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Asks Windows to draw a shadow under the window while keeping the base form's
                // other class styles.
                const int CS_DROPSHADOW = 0x20000;
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | CS_DROPSHADOW;
                return baseParams;
            }
        }
    }
}
