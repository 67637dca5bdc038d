/*
 * Presents export choices for the collected data in separate groups: an Excel export with a
 * checked list box, then mobile numbers, fax, e-mail and QQ, each with its own button and check
 * boxes. The close picture and the cancel button both set DialogResult to Cancel, which ends
 * ShowDialog. The choices travel in the nested ExportOption type, and ExportDataState holds that
 * same type for the duration of an export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    public partial class ExportFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private myPanel myPanel12;
        private myPanel myPanel10;
        private CheckBox chkExportQQWithLinkMan;
        private myPanel myPanel11;
        private Button btnExportQQ;
        private Label label7;
        private myPanel myPanel8;
        private myPanel myPanel9;
        private Button btnExportEmail;
        private Label label6;
        private myPanel myPanel6;
        private myPanel myPanel7;
        private Button btnExportFax;
        private Label label3;
        private myPanel myPanel3;
        private CheckBox chkDeleteInvalidMobile;
        private CheckBox chkExportMobileWithLinkMan;
        private CheckBox chkFormatMobile;
        private myPanel myPanel4;
        private Button btnExportMobile;
        private Label label4;
        private myPanel myPanel2;
        private CheckedListBox checkedListBox1;
        private Label label2;
        private myPanel myPanel1;
        private Button btnExportExcel;
        private Label label1;
        private CheckBox chkOnlyExportNoExported;
        private CheckBox chkDeleteInvalidEmail;
        private CheckBox chkFormatEmail;
        private CheckBox chkExportEmailWithLinkMan;
        private CheckBox chkDeleteInvalidFax;
        private CheckBox chkFormatFax;
        private CheckBox chkExportFaxWithCompName;
        private MsgFormHeaderControl msgFormHeaderControl1;

        public ExportFrm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Adds the drop-shadow class style to whatever styles the base form returns.
                const int CS_DROPSHADOW = 0x20000;
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | CS_DROPSHADOW;
                return baseParams;
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so no explicit Close call is needed.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 导出按钮：按导出类型、选中的字段和按钮所在组的选项生成导出选项
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportOption opt = new ExportOption();
            opt.ExportFields = new List<BindingItem>();
            foreach (BindingItem item in this.checkedListBox1.CheckedItems)
                opt.ExportFields.Add(item);
            opt.OnlyExportNoExported = this.chkOnlyExportNoExported.Checked;
            if (sender == this.btnExportExcel)
                opt.ExportDataType = ExportType.ExcelFile;
            else if (sender == this.btnExportMobile)
            {
                opt.ExportDataType = ExportType.MobileTextFile;
                opt.IsFormat = this.chkFormatMobile.Checked;
                opt.ExportWithLinkMan = this.chkExportMobileWithLinkMan.Checked;
                opt.DeleteInvalidRecord = this.chkDeleteInvalidMobile.Checked;
            }
            else if (sender == this.btnExportFax)
            {
                opt.ExportDataType = ExportType.FaxTextFile;
                opt.IsFormat = this.chkFormatFax.Checked;
                opt.ExportWithCompName = this.chkExportFaxWithCompName.Checked;
                opt.DeleteInvalidRecord = this.chkDeleteInvalidFax.Checked;
            }
            else if (sender == this.btnExportEmail)
            {
                opt.ExportDataType = ExportType.EmailTextFile;
                opt.IsFormat = this.chkFormatEmail.Checked;
                opt.ExportWithLinkMan = this.chkExportEmailWithLinkMan.Checked;
                opt.DeleteInvalidRecord = this.chkDeleteInvalidEmail.Checked;
            }
            else
            {
                opt.ExportDataType = ExportType.QQTextFile;
                opt.ExportWithLinkMan = this.chkExportQQWithLinkMan.Checked;
            }
            this.option = opt;
            this.DialogResult = DialogResult.OK;
        }

        private ExportOption option;
        /// <summary>
        /// Read-only to callers; returns the ExportOption held in option, which is null until one
        /// is assigned.
        /// </summary>
        public ExportOption Option
        {
            get
            {
                return option;
            }
        }
        #region 导出选项
        /// <summary>
        /// Settings bag that reaches the export code through ExportDataState.ExportOption. Each
        /// property is a plain read-write wrapper over its field, with no validation.
        /// </summary>
        public class ExportOption
        {
            private ExportType exportDataType;
            public ExportType ExportDataType
            {
                get { return exportDataType; }
                set { exportDataType = value; }
            }

            private List<BindingItem> exportFields;
            public List<BindingItem> ExportFields
            {
                get { return exportFields; }
                set { exportFields = value; }
            }

            private bool isFormat;
            public bool IsFormat
            {
                get { return isFormat; }
                set { isFormat = value; }
            }

            private bool exportWithCompName;
            public bool ExportWithCompName
            {
                get { return exportWithCompName; }
                set { exportWithCompName = value; }
            }

            private bool exportWithLinkMan;
            public bool ExportWithLinkMan
            {
                get { return exportWithLinkMan; }
                set { exportWithLinkMan = value; }
            }
            /// <summary>
            /// Starts true, unlike every other flag here, which starts false. A freshly created
            /// option therefore already reports DeleteInvalidRecord as true.
            /// </summary>
            private bool deleteInvalidRecord = true;
            public bool DeleteInvalidRecord
            {
                get { return deleteInvalidRecord; }
                set { deleteInvalidRecord = value; }
            }

            /// <summary>
            /// False by default, so unless a caller sets it, OnlyExportNoExported does not limit
            /// the export.
            /// </summary>
            private bool onlyExportNoExported;
            public bool OnlyExportNoExported
            {
                get { return onlyExportNoExported; }
                set { onlyExportNoExported = value; }
            }
        }
        #endregion
    }
}
