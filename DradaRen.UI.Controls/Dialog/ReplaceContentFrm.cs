/*
 * Dialog for editing collected data in bulk. Three OptionDropDownControl pickers and two text
 * boxes, one for the text to find and one for its replacement, feed separate replace and
 * delete-duplicates buttons. Results are read back through read-only properties after the dialog
 * closes. All three close handlers only set DialogResult to Cancel, which ends a modal ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    public partial class ReplaceContentFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private OptionDropDownControl optReplaceField;
        private Label label1;
        private OptionDropDownControl optReplaceMethod;
        private Label label2;
        private Label label3;
        private TextBox txtFind;
        private Label label4;
        private TextBox txtTarget;
        private Button btnReplace;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private myPanel myPanel1;
        private OptionDropDownControl optDeleteRepeatField;
        private Label label10;
        private Button btnDeleteRepeat;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private myPanel myPanel2;
        private MsgFormHeaderControl msgFormHeaderControl1;

        public ReplaceContentFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Results of the dialog are kept in these fields and exposed only through getters, so
        /// callers can read them but not change them.
        /// </summary>
        private string replaceField;
        private string find;
        private string target;
        private int replaceMethod;
        private string deleteRepeatField;
        private int activeType;

        public string DeleteRepeatField
        {
            get { return deleteRepeatField; }
        }

        public int ReplaceMethod
        {
            get { return replaceMethod; }
        }

        public string ReplaceField
        {
            get { return replaceField; }
        }

        public string Find
        {
            get { return find; }
        }

        public string Target
        {
            get { return target; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Adds the drop-shadow class style on top of the base form's styles.
                const int CS_DROPSHADOW = 0x20000;
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | CS_DROPSHADOW;
                return baseParams;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Third cancel path: like the other two, it only sets DialogResult, so the result
        /// properties keep whatever values they already held.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 替换：取替换字段、替换方式、查找内容和替换内容，ActiveType 为 0
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            this.replaceField = (string)this.optReplaceField.EditValue;
            this.replaceMethod = Convert.ToInt32(this.optReplaceMethod.EditValue);
            this.find = this.txtFind.Text;
            this.target = this.txtTarget.Text;
            this.activeType = 0;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 删除重复：取判断重复的字段，ActiveType 为 1
        /// </summary>
        private void btnDeleteRepeat_Click(object sender, EventArgs e)
        {
            this.deleteRepeatField = (string)this.optDeleteRepeatField.EditValue;
            this.activeType = 1;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// An int a caller reads after the dialog closes, together with the other result
        /// properties.
        /// </summary>
        public int ActiveType
        {
            get { return activeType; }
        }
    }
}
