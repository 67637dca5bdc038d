/*
 * Windows Forms controls and event-argument classes for the user's login, most of them data
 * holders with no logic of their own. UserLoginControlEx moves between login,
 * register and find-password states through its DisplayState property, and reports the user's
 * actions through CommandBtnClick with a UserLoginCtlCommandEventArgs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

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
