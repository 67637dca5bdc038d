/*
 * DataManagerControlEx does little work itself. Each menu
 * click passes either an ExportType to FastExportRecords or a record field name to FormatNumber.
 * Every background worker's completion goes through loadDataWorker_RunWorkerCompleted, and a
 * filter search restarts paging through NavigationTo.
 */
using System;
using System.ComponentModel;

namespace DradaRen.UI.Controls.TaskCreate {
    /// <summary>
    /// 信息管理（数据管理）控件
    /// </summary>
    public partial class DataManagerControlEx : System.Windows.Forms.UserControl {
        string noFilteFieldName;
        /// <summary>
        /// Static, so every DataManagerControlEx instance in the process shares this one counter.
        /// It starts at 1 and is never reset by an instance being created.
        /// </summary>
        static int newFileIndex=1;
        /// <summary>
        /// A click on the filter text box's button sends the grid to PageNoType.FirstPage through
        /// NavigationTo instead of reloading the current page, so a new filter word is always shown
        /// from its first page.
        /// </summary>
        private void txtFilteWord_ButtonClick( object sender, MyTextBoxEx.TextChangedArgs e ) {
            NavigationTo( PageNoType.FirstPage );
        }

        /// <summary>
        /// 导出 Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExportExcel_Click( object sender, System.EventArgs e ) {
            FastExportRecords( ExportType.ExcelFile );
        }

        /// <summary>
        /// 导出 手机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExportMobile_Click( object sender, System.EventArgs e ) {
            // Same call as the Excel export; only the ExportType differs.
            FastExportRecords( ExportType.MobileTextFile );
        }


        /// <summary>
        /// 导出 传真
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExportFax_Click( object sender, System.EventArgs e ) {
            // Same call as the other exports, with FaxTextFile as the target.
            FastExportRecords( ExportType.FaxTextFile );
        }


        /// <summary>
        /// 导出 Email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExportEmail_Click( object sender, System.EventArgs e ) {
            // Same call as the other exports, with EmailTextFile as the target.
            FastExportRecords( ExportType.EmailTextFile );
        }

        /// <summary>
        /// An int that starts at 0, so a newly created control begins with this value until other
        /// code assigns it.
        /// </summary>
        private int loadDataByTask = 0;
        /// <summary>
        /// Guid fields default to Guid.Empty until assigned, so code reading them before a task or
        /// group is set sees that value.
        /// </summary>
        private Guid currentTaskID;
        private Guid currentGroupID;
        /// <summary>
        /// Both bounds start at 0 and stay 0 until assigned, so anything computed from them before
        /// a load works with an empty range.
        /// </summary>
        private int maxID, minID;
        /// <summary>
        /// The current page number and the record count both start at 0 on a new control.
        /// </summary>
        private int curPageNo, recordNum;
        /// <summary>
        /// Rows per page, initialised to 1000. It is an instance field, so each control on screen
        /// keeps its own page size.
        /// </summary>
        private int pageSize=1000;
        /// <summary>
        /// Starts as null, so it must be given a list before anyone calls a method on it.
        /// </summary>
        private System.Collections.Generic.List<string> displayColumns;
        /// <summary>
        /// Passes the same sender and arguments on to loadDataWorker_RunWorkerCompleted. A finished
        /// format run therefore goes through exactly the same completion steps as a data load,
        /// including any error or cancellation carried in e.
        /// </summary>
        private void formatWorker_RunWorkerCompleted( object sender, System.ComponentModel.RunWorkerCompletedEventArgs e ) {
            loadDataWorker_RunWorkerCompleted( sender, e );
        }
        /// <summary>
        /// Formats the "CompFax" field. The string is
        /// passed to FormatNumber exactly as written and is not checked here, so its spelling and
        /// case must match the record field name.
        /// </summary>
        private void TsmFormatFax_Click( object sender, EventArgs e ) {
            FormatNumber( "CompFax" );
        }

        /// <summary>
        /// Passes the mobile-phone field name "CompMobilePhone" exactly as written. FormatNumber
        /// takes any field name, so the menu item alone decides which column gets formatted.
        /// </summary>
        private void TsmFormatMobile_Click( object sender, EventArgs e ) {
            FormatNumber( "CompMobilePhone" );
        }

        /// <summary>
        /// Deleting, removing repeats and replacing all end the way a load does. Each completion
        /// handler passes its arguments on unchanged, so a change to the load completion handler
        /// changes what happens after these operations too.
        /// </summary>
        private void deleteWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            loadDataWorker_RunWorkerCompleted( sender, e );
        }
        /// <summary>
        /// Same forwarding as the delete worker, so finishing the removal of repeated records leads
        /// into the load completion handler.
        /// </summary>
        private void delRepeatWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            loadDataWorker_RunWorkerCompleted( sender, e );
        }
        /// <summary>
        /// Same forwarding again: a finished replace run is handled by the load completion handler.
        /// </summary>
        private void replaceWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            loadDataWorker_RunWorkerCompleted( sender, e );
        }

        /// <summary>
        /// Starts at FirstPage, so the first navigation on a new control, before anything else sets
        /// this field, goes to the first page.
        /// </summary>
        private PageNoType navigationType = PageNoType.FirstPage;


        /// <summary>
        /// Starts false and is a plain bool, so its value changes only when code in this class
        /// assigns it.
        /// </summary>
        private bool otherFilterVisible = false;
        /// <summary>
        /// Starts true on each new control instance.
        /// </summary>
        private bool selectColumnHeaderValue = true;
        /// <summary>
        /// 邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmFormatEmail_Click( object sender, EventArgs e ) {
            FormatNumber( "CompMail" );
        }

        /// <summary>
        /// url
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmFormatUrl_Click( object sender, EventArgs e ) {
            FormatNumber( "CompWebSite" );
        }

        /// <summary>
        /// 邮编
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmFormatZip_Click( object sender, EventArgs e ) {
            FormatNumber( "CompZip" );
        }

        /// <summary>
        /// qq
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExportQQ_Click( object sender, EventArgs e ) {
            FastExportRecords( ExportType.QQTextFile );
        }

        private System.ComponentModel.IContainer components;
        private myPanel myPanel1;
        private myPanel myPanel2;
        private System.Windows.Forms.Button button3;
        private myPanel myPanel8;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label1;
        private myPanel myPanel6;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnLastPage;
        private System.Windows.Forms.Button btnFirstPage;
        private System.Windows.Forms.Label labRecords;
        private System.Windows.Forms.Label labPageNo;
        private System.Windows.Forms.Button btnPreviousPage;
        /// <summary>
        /// Binding source for the company records; the grid columns below are named after the
        /// record properties they show.
        /// </summary>
        private System.Windows.Forms.BindingSource companyInfoBindingSource;
        private System.Windows.Forms.ImageList topImgList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmExportMobile;
        private System.Windows.Forms.ToolStripMenuItem tsmExportFax;
        private System.Windows.Forms.ToolStripMenuItem tsmExportEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyRadioButton.CheckButton chkHasPhone;
        private MyRadioButton.CheckButton chkHasJob;
        private MyRadioButton.CheckButton chkHasLinkMan;
        private MyRadioButton.CheckButton chkHasQQ;
        private MyRadioButton.CheckButton chkHasLegalPerson;
        private MyRadioButton.CheckButton chkHasEmail;
        private MyRadioButton.CheckButton chkHasFax;
        private MyRadioButton.CheckButton chkHasMobile;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.TextBox txtCompName;
        private System.Windows.Forms.TextBox txtProduct;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtJob;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private myPanel pnlOtherFilter;
        private myPanel myPanel3;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmFormatPhone;
        private System.Windows.Forms.ToolStripMenuItem TsmFormatFax;
        private System.Windows.Forms.ToolStripMenuItem TsmFormatMobile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteSelected;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteCurPage;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteAll;
        private myPanel myPanel5;
        private System.Windows.Forms.Button btnSwitchDisplayField;
        private System.Windows.Forms.Button btnExportSet;
        private System.Windows.Forms.ToolStripMenuItem tsmFormatEmail;
        private System.Windows.Forms.ToolStripMenuItem tsmFormatUrl;
        private System.Windows.Forms.ToolStripMenuItem tsmFormatZip;
        private System.Windows.Forms.ToolStripMenuItem tsmExportQQ;
        private System.Windows.Forms.ToolStripMenuItem 综合导出ToolStripMenuItem;
        private System.Windows.Forms.PictureBox btnClearOtherFilter;
        private System.Windows.Forms.PictureBox btnExport;
        private System.Windows.Forms.PictureBox btnFilte;
        /// <summary>
        /// The main record grid. Its typed column fields follow the pattern field name plus
        /// "DataGridViewTextBoxColumn", with one check-box column for the exported flag.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvScene;
        private System.Windows.Forms.DataGridViewTextBoxColumn compNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compKeyWordDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compFromSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTaskIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compCatelogDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compSubCatelogDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compSubSubCatelogDataGridViewTextBoxColumn;
        /// <summary>
        /// The only check-box column; every other column here is a text box column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn exportedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compLinkManDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compJobDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMobilePhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compLinkManDepatmentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compPhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compFaxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compWebSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compZipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compQQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compWeiXinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaBigPartitionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaProvinceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaCityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAreaXianDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compDemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compProductDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compIndstryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compModeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn legalPersonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegCapitalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compEmpNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compCreateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compTuratorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegOfficeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compOperationPeriodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compBusinessScopeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compRegAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberRegTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compMemberTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compVipLongDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isoCertifiedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weiboDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rdNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantAreaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysCertificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellAreaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerGroupsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompFromSite;
    }
}
