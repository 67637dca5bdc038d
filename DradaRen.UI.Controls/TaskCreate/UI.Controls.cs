/*
 * Windows Forms controls, forms and event-argument classes for the desktop tool, most of them data
 * holders with no logic of their own. DataManagerControlEx does little work itself. Each menu
 * click passes either an ExportType to FastExportRecords or a record field name to FormatNumber.
 * Every background worker's completion goes through loadDataWorker_RunWorkerCompleted, and a
 * filter search restarts paging through NavigationTo. UserLoginControlEx moves between login,
 * register and find-password states through its DisplayState property, and reports the user's
 * actions through CommandBtnClick with a UserLoginCtlCommandEventArgs. SiteItem and the other
 * argument classes carry values between controls as property bags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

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
        /// The menu item's name mentions Phone, but it formats the "CompFax" field. The string is
        /// passed to FormatNumber exactly as written and is not checked here, so its spelling and
        /// case must match the record field name.
        /// </summary>
        private void TsmPhoneFax_Click( object sender, EventArgs e ) {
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
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmFormatPhone;
        private System.Windows.Forms.ToolStripMenuItem TsmPhoneFax;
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

namespace DradaRen.UI.Controls.TaskCreate {
    /// <summary>
    /// 登录控件
    /// </summary>
    public class UserLoginControlEx : System.Windows.Forms.UserControl {
        /// <summary>
        /// These two hold whatever SetDefaultUserNameAndPass last stored; until it is called they
        /// are null.
        /// </summary>
        private string userName;
        private string passWord;

        /// <summary>
        /// 设置登录控件的初始用户名和登录密码
        /// </summary>
        public void SetDefaultUserNameAndPass( string name, string pass ) {
            this.userName = name;
            this.passWord = pass;
        }
        /// <summary>
        /// A bool that starts false; only code in this class can change it.
        /// </summary>
        private bool isRun;
        private LoginCtlUIType displayState;
        /// <summary>
        /// 对显示状态的描述
        /// </summary>
        public LoginCtlUIType DisplayState { get { return displayState; } private set { displayState = value; pnlLogin.Visible = value == LoginCtlUIType.Login; pnlRegister.Visible = value == LoginCtlUIType.Register; pnlFindPass.Visible = value == LoginCtlUIType.FindPass; } }

        /// <summary>
        /// 在页面中显示的提示性词语
        /// </summary>
        private string loginUserNameTip, loginUserPassTip,
        findUserNameTip, findEmialTip, findMobileTip,
        regUserNameTip, regPassTip, regEmailTip, regMobileTip;

        /// <summary>
        ///转到注册界面
        /// </summary>
        private void labStartReg_Click( object sender, EventArgs e ) {
            this.DisplayState = LoginCtlUIType.Register;
        }


        /// <summary>
        /// The "_1" suffix is part of the handler name as it is wired up. The handler switches the
        /// state to FindPass.
        /// </summary>
        private void labForgotPass_Click_1( object sender, EventArgs e ) {
            this.DisplayState = LoginCtlUIType.FindPass;
        }

        /// <summary>
        /// Clicking label6 returns the control to the Login state from whichever state it was in.
        /// </summary>
        private void label6_Click( object sender, EventArgs e ) {
            this.DisplayState = LoginCtlUIType.Login;
        }

        /// <summary>
        /// The event is null while nothing is subscribed, so code that raises it has to check for
        /// null first. One argument type carries the user name, password, e-mail, mobile number and
        /// command for every button.
        /// </summary>
        public event EventHandler<UserLoginCtlCommandEventArgs> CommandBtnClick;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlLogin;
        private myPanel myPanel2;
        private System.Windows.Forms.TextBox txtLoginUserName;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labForgotPass;
        private myPanel myPanel3;
        private System.Windows.Forms.TextBox txtLoginPassWord;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label labStartReg;
        private System.Windows.Forms.Button btnLogin;
        private MyRadioButton.CheckButton chkAutoLogin;
        private MyRadioButton.CheckButton chkRememberPass;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labReturnLogin;
        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.Panel pnlFindPass;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFindPassWord;
        private System.Windows.Forms.Panel pnlMsg;
        private System.Windows.Forms.Label labMsg;
        private System.Windows.Forms.PictureBox picState;
        private System.Windows.Forms.Label labEmailAndMobileValidateMsg;
        private System.Windows.Forms.Label labUserPassValidateMsg;
        private System.Windows.Forms.Label labUserNameValidateMsg;
        private myPanel myPanel4;
        private System.Windows.Forms.TextBox txtRegUserName;
        private System.Windows.Forms.PictureBox pictureBox4;
        private myPanel myPanel8;
        private System.Windows.Forms.TextBox txtRegMobile;
        private System.Windows.Forms.PictureBox pictureBox8;
        private myPanel myPanel7;
        private System.Windows.Forms.TextBox txtRegEmail;
        private System.Windows.Forms.PictureBox pictureBox7;
        private myPanel myPanel5;
        private System.Windows.Forms.TextBox txtRegPass;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label5;
        private myPanel myPanel9;
        private System.Windows.Forms.TextBox txtFUserName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private myPanel myPanel10;
        private System.Windows.Forms.TextBox txtFMobile;
        private System.Windows.Forms.PictureBox pictureBox9;
        private myPanel myPanel12;
        private System.Windows.Forms.TextBox txtFEmail;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLoginOut;
        private System.Windows.Forms.Label labLoginOut;
        private System.Windows.Forms.Label labLoginedUserName;

        public UserLoginControlEx() {
            InitializeComponent();
        }

        /// <summary>
        /// 在面板中放一个控件，top 为其纵坐标
        /// </summary>
        private void AddRow( System.Windows.Forms.Panel panel, System.Windows.Forms.Control control, string text, int top ) {
            control.Location = new Point( 20, top );
            control.Size = new Size( 200, 24 );
            if ( text != null ) control.Text = text;
            panel.Controls.Add( control );
        }

        /// <summary>
        /// 创建登录、注册和找回密码三个面板，按 DisplayState 只显示其中一个
        /// </summary>
        private void InitializeComponent() {
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLoginUserName = new System.Windows.Forms.TextBox();
            this.txtLoginPassWord = new System.Windows.Forms.TextBox();
            this.chkRememberPass = new MyRadioButton.CheckButton();
            this.chkAutoLogin = new MyRadioButton.CheckButton();
            this.btnLogin = new System.Windows.Forms.Button();
            this.labForgotPass = new System.Windows.Forms.Label();
            this.labStartReg = new System.Windows.Forms.Label();
            this.pnlRegister = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRegUserName = new System.Windows.Forms.TextBox();
            this.txtRegPass = new System.Windows.Forms.TextBox();
            this.txtRegEmail = new System.Windows.Forms.TextBox();
            this.txtRegMobile = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.labReturnLogin = new System.Windows.Forms.Label();
            this.pnlFindPass = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFUserName = new System.Windows.Forms.TextBox();
            this.txtFEmail = new System.Windows.Forms.TextBox();
            this.txtFMobile = new System.Windows.Forms.TextBox();
            this.btnFindPassWord = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.AddRow( this.pnlLogin, this.label1, "用户登录", 10 );
            this.AddRow( this.pnlLogin, this.txtLoginUserName, null, 40 );
            this.AddRow( this.pnlLogin, this.txtLoginPassWord, null, 70 );
            this.txtLoginPassWord.PasswordChar = '*';
            this.AddRow( this.pnlLogin, this.chkRememberPass, "记住密码", 100 );
            this.AddRow( this.pnlLogin, this.chkAutoLogin, "自动登录", 124 );
            this.AddRow( this.pnlLogin, this.btnLogin, "登录", 152 );
            this.AddRow( this.pnlLogin, this.labForgotPass, "忘记密码？", 184 );
            this.AddRow( this.pnlLogin, this.labStartReg, "注册新用户", 208 );
            this.labForgotPass.Click += new System.EventHandler( this.labForgotPass_Click_1 );
            this.labStartReg.Click += new System.EventHandler( this.labStartReg_Click );
            this.AddRow( this.pnlRegister, this.label4, "用户注册", 10 );
            this.AddRow( this.pnlRegister, this.txtRegUserName, null, 40 );
            this.AddRow( this.pnlRegister, this.txtRegPass, null, 70 );
            this.txtRegPass.PasswordChar = '*';
            this.AddRow( this.pnlRegister, this.txtRegEmail, null, 100 );
            this.AddRow( this.pnlRegister, this.txtRegMobile, null, 130 );
            this.AddRow( this.pnlRegister, this.btnReg, "注册", 162 );
            this.AddRow( this.pnlRegister, this.labReturnLogin, "返回登录", 196 );
            this.labReturnLogin.Click += new System.EventHandler( this.label6_Click );
            this.AddRow( this.pnlFindPass, this.label3, "找回密码", 10 );
            this.AddRow( this.pnlFindPass, this.txtFUserName, null, 40 );
            this.AddRow( this.pnlFindPass, this.txtFEmail, null, 70 );
            this.AddRow( this.pnlFindPass, this.txtFMobile, null, 100 );
            this.AddRow( this.pnlFindPass, this.btnFindPassWord, "找回密码", 132 );
            this.AddRow( this.pnlFindPass, this.label6, "返回登录", 166 );
            this.label6.Click += new System.EventHandler( this.label6_Click );
            this.pnlLogin.Dock = DockStyle.Fill;
            this.pnlRegister.Dock = DockStyle.Fill;
            this.pnlFindPass.Dock = DockStyle.Fill;
            this.Controls.Add( this.pnlLogin );
            this.Controls.Add( this.pnlRegister );
            this.Controls.Add( this.pnlFindPass );
            this.Size = new Size( 240, 240 );
            this.DisplayState = LoginCtlUIType.Login;
            this.ResumeLayout( false );
        }
    }
}

namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 显示用户信息的控件
    /// </summary>
    public partial class UserInfoControl : System.Windows.Forms.UserControl {
        /// <summary>
        /// InitializeComponent creates the labels and panel, so none of the fields below can be
        /// used before this constructor has run.
        /// </summary>
        public UserInfoControl() {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private myPanel myPanel1;
    }
}
namespace DradaRen.UI.Controls {

    /// <summary>
    /// 报告自动修复状态的控件
    /// </summary>
    public class DisplayTaskControl : System.Windows.Forms.UserControl {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread by default, so an Elapsed
        /// handler that touches this control's labels or pictures must marshal the call to the UI
        /// thread.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// An int that starts at 0 until assigned.
        /// </summary>
        private int defaultHeight;
        private bool visibled;

        /// <summary>
        /// 获取bool状态值得布尔值表示看不见
        /// </summary>
        public bool Visibled { get { return visibled; } }


        /// <summary>
        /// Starts as DockStyle.None, the first value of the enum, until assigned.
        /// </summary>
        private DockStyle currentDockStyle;
        /// <summary>
        /// The Load handler has an empty body, so loading the control does no work here.
        /// </summary>
        private void DisplayTaskControl_Load( object sender, EventArgs e ) {
        }

        /// <summary>
        /// Both properties read label1 each time they are called, so they reflect the label's
        /// current font and color. Neither has a setter, so styling has to be done on the label
        /// itself.
        /// </summary>
        public Font TitleFont { get { return this.label1.Font; } }
        public Color TitleForeColor { get { return this.label1.ForeColor; } }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;

        public DisplayTaskControl() {
            InitializeComponent();
        }

        /// <summary>
        /// 创建显示消息的标签与图标（画出的占位图）
        /// </summary>
        private void InitializeComponent() {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.pictureBox1.Location = new Point( 6, 6 );
            this.pictureBox1.Size = new Size( 20, 20 );
            this.pictureBox1.Paint += ( s, e ) => e.Graphics.FillEllipse( Brushes.Orange, 2, 2, 15, 15 );
            this.label1.AutoSize = true;
            this.label1.Location = new Point( 30, 8 );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.label1 );
            this.Size = new Size( 300, 32 );
            this.Load += new System.EventHandler( this.DisplayTaskControl_Load );
            this.ResumeLayout( false );
        }
    }
}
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
namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 项目操作按钮
    /// </summary>
    public class ItemCommandBtnMouseClickEventArgs : ItemMouseClickEventArgs {
        /// <summary>
        /// Adds a command type to the item that the base ItemMouseClickEventArgs already carries,
        /// so a single event can report which item was clicked and which of its buttons was
        /// pressed.
        /// </summary>
        private CommandType command;
        /// <summary>
        /// 按钮类型
        /// </summary>
        public CommandType Command { get { return command; } set { command = value; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">被点击的任务项</param>
        /// <param name="command">按钮类型</param>
        public ItemCommandBtnMouseClickEventArgs(DradaRen.Module.ManagerTaskItem item, CommandType command) : base(item) {
            this.command = command;
        }
    }
}

namespace DradaRen.UI.Controls.TaskCreate {
    /// <summary>
    /// Carries a screen position for the user-info display.
    /// </summary>
    public class RequestUserInfoEventArgs : EventArgs {

        /// <summary>
        /// Point is a value type, so the getter returns a copy. Changing X or Y on the returned
        /// value does not move the stored location.
        /// </summary>
        private System.Drawing.Point displayUserInfoScreenLocation;
        /// <summary>
        /// 显示用户信息界面的屏幕位置
        /// </summary>
        public System.Drawing.Point DisplayUserInfoScreenLocation { get { return displayUserInfoScreenLocation; } }

    }
}

namespace DradaRen.UI.Controls {
    public class DirectoryHelper {

        /// <summary>
        /// Static readonly fields can be assigned only in a static initializer or static
        /// constructor, so these paths cannot change once the class has been initialised.
        /// </summary>
        private static readonly string ruleDirectory;
        private static readonly string testTaskDirectory;
        private static readonly string taskDirectory;
        private static readonly string ruleXmlFileName;
        private static readonly string groupXmlFileName;
        private static readonly string autoDebugReportFileName;
        /// <summary>
        /// 当前程序运行路径
        /// </summary>
        public static string CurrentPath {
            // Application.StartupPath is the folder holding the running executable, not the
            // process's current working directory, so it stays the same however the program is
            // started.
            get {
                return System.Windows.Forms.Application.StartupPath;
            }
        }

        static DirectoryHelper() {
            ruleDirectory = System.IO.Path.Combine(CurrentPath, "Rules");
            testTaskDirectory = System.IO.Path.Combine(CurrentPath, "TestTasks");
            taskDirectory = System.IO.Path.Combine(CurrentPath, "Tasks");
            ruleXmlFileName = System.IO.Path.Combine(ruleDirectory, "SiteRules.xml");
            groupXmlFileName = System.IO.Path.Combine(ruleDirectory, "SiteGroups.xml");
            autoDebugReportFileName = System.IO.Path.Combine(CurrentPath, "AutoDebugReport.txt");
        }

        /// <summary>
        /// 站点列表文件（SiteItem 列表的 xml）
        /// </summary>
        public static string RuleXmlFileName {
            get {
                return ruleXmlFileName;
            }
        }
    }
}
namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 用户选择发布信息的站点的异常参数
    /// </summary>
    public class SelectSiteCompletedEventArgs : System.EventArgs {
        /// <summary>
        /// Every property in this class is read-only, so these values can be set only inside the
        /// class.
        /// </summary>
        private System.Collections.Generic.List<SiteItem> selectedSites;
        private bool canSelectProvince;
        private bool canSelectCity;
        private SearchType searchType;
        /// <summary>
        /// 选中的信息列表
        /// </summary>
        public System.Collections.Generic.List<SiteItem> SelectedSites { get { return selectedSites; } }
        /// <summary>
        /// 是否可以选省
        /// </summary>
        public bool CanSelectProvince { get { return canSelectProvince; } }
        /// <summary>
        /// 是否可以选市
        /// </summary>
        public bool CanSelectCity { get { return canSelectCity; } }
        /// <summary>
        /// 选择发布的方式
        /// </summary>
        public SearchType SearchType { get { return searchType; } }

        public SelectSiteCompletedEventArgs(System.Collections.Generic.List<SiteItem> selectedSites, bool canSelectProvince, bool canSelectCity, SearchType searchType) {
            this.selectedSites = selectedSites;
            this.canSelectProvince = canSelectProvince;
            this.canSelectCity = canSelectCity;
            this.searchType = searchType;
        }
    }
}
namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 用户登录控件的操作事件参数
    /// </summary>
    public class UserLoginCtlCommandEventArgs : EventArgs {
        /// <summary>
        /// One mutable argument type is used for every command. Which of the string fields hold
        /// values depends on the command the raiser sets.
        /// </summary>
        private string userName;
        /// <summary>
        /// 用户名信息
        /// </summary>
        public string UserName { get { return userName; } set { userName = value; } }


        private string passWord;
        /// <summary>
        /// 密码信息
        /// </summary>
        public string PassWord { get { return passWord; } set { passWord = value; } }

        /// <summary>
        /// Read this first: it tells the handler which of the other fields apply to the current
        /// operation.
        /// </summary>
        private UserLoginCtlCommandType command;
        /// <summary>
        /// 命令类型
        /// </summary>
        public UserLoginCtlCommandType Command { get { return command; } set { command = value; } }


        private string email;
        /// <summary>
        /// 用户的邮箱
        /// </summary>
        public string Email { get { return email; } set { email = value; } }


        private string mobile;
        /// <summary>
        /// 用户的手机
        /// </summary>
        public string Mobile { get { return mobile; } set { mobile = value; } }
    }
}

namespace DradaRen.UI.Controls.TaskCreate {
    public partial class SiteItem : IComparable<SiteItem> {
        /// <summary>
        /// Used by ToString, so this is the text shown when a SiteItem is listed in a control.
        /// </summary>
        private string name;
        /// <summary>
        /// 站点名
        /// </summary>
        public string Name { get { return name; } set { name = value; } }

        private bool useStoped;
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool UseStoped { get { return useStoped; } set { useStoped = value; } }


        private string group;
        /// <summary>
        /// 分组
        /// </summary>
        public string Group { get { return group; } set { group = value; } }


        /// <summary>
        /// Each of the Has* flags below is an independent plain bool with no checking. Every one
        /// starts false until set, so a newly created SiteItem claims none of these fields.
        /// </summary>
        private bool hasProvince;
        /// <summary>
        /// 省份
        /// </summary>
        public bool HasProvince { get { return hasProvince; } set { hasProvince = value; } }


        private bool hasMobilePhone;
        /// <summary>
        /// 移动电话
        /// </summary>
        public bool HasMobilePhone { get { return hasMobilePhone; } set { hasMobilePhone = value; } }


        private bool hasFax;
        /// <summary>
        /// 传真
        /// </summary>
        public bool HasFax { get { return hasFax; } set { hasFax = value; } }


        private bool hasPhone;
        /// <summary>
        /// 电话
        /// </summary>
        public bool HasPhone { get { return hasPhone; } set { hasPhone = value; } }


        private bool hasQQ;
        /// <summary>
        /// qq
        /// </summary>
        public bool HasQQ { get { return hasQQ; } set { hasQQ = value; } }


        private bool hasEmail;
        /// <summary>
        /// e-mail
        /// </summary>
        public bool HasEmail { get { return hasEmail; } set { hasEmail = value; } }


        private bool hasZip;
        /// <summary>
        /// 邮编
        /// </summary>
        public bool HasZip { get { return hasZip; } set { hasZip = value; } }

        private bool hasWeiXin;
        /// <summary>
        /// 微信
        /// </summary>
        public bool HasWeiXin { get { return hasWeiXin; } set { hasWeiXin = value; } }


        private bool hasLinkMan;
        /// <summary>
        /// 联系人
        /// </summary>
        public bool HasLinkMan { get { return hasLinkMan; } set { hasLinkMan = value; } }


        private bool hasCity;
        /// <summary>
        /// 城市
        /// </summary>
        public bool HasCity { get { return hasCity; } set { hasCity = value; } }


        private bool hasXian;
        /// <summary>
        /// 县
        /// </summary>
        public bool HasXian { get { return hasXian; } set { hasXian = value; } }


        private bool hasCatelog;
        /// <summary>
        /// 大分类
        /// </summary>
        public bool HasCatelog { get { return hasCatelog; } set { hasCatelog = value; } }


        private bool hasMode;
        /// <summary>
        /// 经营模式
        /// </summary>
        public bool HasMode { get { return hasMode; } set { hasMode = value; } }


        private bool hasCompType;
        /// <summary>
        /// 企业性质
        /// </summary>
        public bool HasCompType { get { return hasCompType; } set { hasCompType = value; } }


        private bool hasLegalPerson;
        /// <summary>
        /// 企业法人
        /// </summary>
        public bool HasLegalPerson { get { return hasLegalPerson; } set { hasLegalPerson = value; } }


        private bool hasJob;
        /// <summary>
        /// 联系人职务
        /// </summary>
        public bool HasJob { get { return hasJob; } set { hasJob = value; } }


        private bool hasRegCapital;
        /// <summary>
        /// 注册资金
        /// </summary>
        public bool HasRegCapital { get { return hasRegCapital; } set { hasRegCapital = value; } }

        private bool hasRegDateInterval;
        /// <summary>
        /// 注册时间
        /// </summary>
        public bool HasRegDateInterval { get { return hasRegDateInterval; } set { hasRegDateInterval = value; } }

        /// <summary>
        /// A long that is stored exactly as given; this class does not interpret it in any way.
        /// </summary>
        private long modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public long ModifyTime { get { return modifyTime; } set { modifyTime = value; } }

        private string descript;
        /// <summary>
        /// 描述
        /// </summary>
        public string Descript { get { return descript; } set { descript = value; } }

        /// <summary>
        /// Stored as a plain int with no range check, so any int value, including a negative one,
        /// is accepted.
        /// </summary>
        private int starLevel;
        /// <summary>
        /// 星级
        /// </summary>
        public int StarLevel { get { return starLevel; } set { starLevel = value; } }

        /// <summary>
        /// The CanSelect* flags work like the Has* flags: independent bools, all false on a new
        /// item, with setters that accept any combination of values.
        /// </summary>
        private bool canSelectCountry;
        /// <summary>
        /// 选择地区之（国家）
        /// </summary>
        public bool CanSelectCountry { get { return canSelectCountry; } set { canSelectCountry = value; } }


        private bool canSelectProvince;
        /// <summary>
        /// 选择地区之（省）
        /// </summary>
        public bool CanSelectProvince { get { return canSelectProvince; } set { canSelectProvince = value; } }


        private bool canSelectBigArea;
        /// <summary>
        /// 选择地区之（大区）
        /// </summary>
        public bool CanSelectBigArea { get { return canSelectBigArea; } set { canSelectBigArea = value; } }

        private bool canSelectCity;
        /// <summary>
        /// 选择地区之（市）
        /// </summary>
        public bool CanSelectCity { get { return canSelectCity; } set { canSelectCity = value; } }


        private bool canSelectprefecture;
        /// <summary>
        /// 选择地区之（区）
        /// </summary>
        public bool CanSelectprefecture { get { return canSelectprefecture; } set { canSelectprefecture = value; } }

        private bool canSelectCatelog;
        /// <summary>
        /// 选择分类之行业
        /// </summary>
        public bool CanSelectCatelog { get { return canSelectCatelog; } set { canSelectCatelog = value; } }


        private bool canSelectSubCatelog;
        /// <summary>
        /// 选择分类之主营
        /// </summary>
        public bool CanSelectSubCatelog { get { return canSelectSubCatelog; } set { canSelectSubCatelog = value; } }


        private bool canSelectSubSubCatelog;
        /// <summary>
        /// 选择分类之产品
        /// </summary>
        public bool CanSelectSubSubCatelog { get { return canSelectSubSubCatelog; } set { canSelectSubSubCatelog = value; } }

        private bool canSelectMode;
        /// <summary>
        /// 选择模式
        /// </summary>
        public bool CanSelectMode { get { return canSelectMode; } set { canSelectMode = value; } }

        private bool canSelectMemberType;
        /// <summary>
        /// 选择会员类型
        /// </summary>
        public bool CanSelectMemberType { get { return canSelectMemberType; } set { canSelectMemberType = value; } }

        private bool canSelectEmpNum;
        /// <summary>
        /// 选择员工人数
        /// </summary>
        public bool CanSelectEmpNum { get { return canSelectEmpNum; } set { canSelectEmpNum = value; } }

        private bool canSelectTurnover;
        /// <summary>
        /// 选择年营业额
        /// </summary>
        public bool CanSelectTurnover { get { return canSelectTurnover; } set { canSelectTurnover = value; } }

        private bool canSelectRegCapital;
        /// <summary>
        /// 选择注册资金
        /// </summary>
        public bool CanSelectRegCapital { get { return canSelectRegCapital; } set { canSelectRegCapital = value; } }

        /// <summary>
        /// The seven Other flags are numbered slots with no behavior of their own; only code that
        /// reads them gives them a meaning.
        /// </summary>
        private bool canSelectOther1;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther1 { get { return canSelectOther1; } set { canSelectOther1 = value; } }

        private bool canSelectOther2;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther2 { get { return canSelectOther2; } set { canSelectOther2 = value; } }

        private bool canSelectOther3;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther3 { get { return canSelectOther3; } set { canSelectOther3 = value; } }

        private bool canSelectOther4;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther4 { get { return canSelectOther4; } set { canSelectOther4 = value; } }

        private bool canSelectOther5;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther5 { get { return canSelectOther5; } set { canSelectOther5 = value; } }

        private bool canSelectOther6;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther6 { get { return canSelectOther6; } set { canSelectOther6 = value; } }

        private bool canSelectOther7;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther7 { get { return canSelectOther7; } set { canSelectOther7 = value; } }


        /// <summary>
        /// Like the other flags, it starts false and is stored without any checking.
        /// </summary>
        private bool hasKeyWord;
        /// <summary>
        /// 关键词输入框
        /// </summary>
        public bool HasKeyWord { get { return hasKeyWord; } set { hasKeyWord = value; } }
        /// <summary>
        /// 返回站点名
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Calls ToString on name, so Name must be set before the item is shown or converted to
            // text; while name is null this call throws a NullReferenceException.
            return name.ToString();
        }

        /// <summary>
        /// 按站点名比较
        /// </summary>
        public int CompareTo(SiteItem other) {
            return string.CompareOrdinal(name, other.name);
        }
    }
}

namespace DradaRen.UI.Controls.TaskCreate {
    public class ItemMouseClickEventArgs : EventArgs {
        /// <summary>
        /// Only a getter is exposed, so the clicked item can be set only inside the class.
        /// Subclasses such as ItemCommandBtnMouseClickEventArgs inherit it as it is.
        /// </summary>
        private DradaRen.Module.ManagerTaskItem item;
        public DradaRen.Module.ManagerTaskItem Item {
            get { return item; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">被点击的任务项</param>
        public ItemMouseClickEventArgs(DradaRen.Module.ManagerTaskItem item) {
            this.item = item;
        }

    }
}

namespace DradaRen.UI.Controls.ControlHelper {

    /// <summary>
    /// 用户信息处理函数类
    /// </summary>
    public class UserHelper {
    }
}
namespace DradaRen.UI.Controls.TaskCreate.Codes {

    /// <summary>
    /// 用户类型转换器
    /// </summary>
    public class UserTypeConverter {
    }
}
