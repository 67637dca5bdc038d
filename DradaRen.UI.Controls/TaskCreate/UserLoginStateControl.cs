/*
 * Shows the user's login state with images for the logged-out and logged-in states, the user name
 * or a default text, a VIP image and a log-out image. These are placed using the location, size
 * and padding values kept here. The control tracks a LoginState that starts at NoLogin, a VIP flag
 * and which area the mouse is over. Its Request events let the hosting form open user info, log
 * in, log out or show VIP details.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DradaRen.UI.Controls.TaskCreate
{
    public class UserLoginStateControl : Control
    {
        string userName;

        #region 变量定义

        Image defaultNoLoginImage;
        Image defaultLoginImage;
        Image loginOutImage;
        Image loginOutImage2;
        Image noVipImage;
        Image vipImage;
        /// <summary>
        /// Spacing between the VIP image and the log-out image, default 3; LinePadding and
        /// LineBottomPadding default to 3 and 5.
        /// </summary>
        int vipToLoginOutInterval = 3;
        /// <summary>
        /// Starts at -1 rather than 0, a value that no measured text width can have.
        /// </summary>
        int userNameWidth = -1;
        int linePadding = 3;
        int lineBottomPadding = 5;
        #endregion

        #region 位置变量
        Point imageLocation = new Point();
        Point userNameLocation = new Point();
        Point vipImageLocation = new Point();
        Point runImageLocation = new Point();
        #endregion

        bool isVip = false;
        /// <summary>
        /// LoginState starts as NoLogin and mousePosition as None, so a new control begins
        /// logged out with no hover area.
        /// </summary>
        LoginState loginState = LoginState.NoLogin;
        /// <summary>
        /// Default name text, exposed through DefaultUserName; the two strings below are the
        /// in-progress texts for logging in and logging out.
        /// </summary>
        string defaultUserName = "立即登录/注册";
        string loginningTip = "登录中...";
        string loginOutingTip = "退出中...";

        #region 大小变量
        Size imageSize = new Size();
        Size vipImageSize = new Size();
        Size runImageSize = new Size();
        #endregion

        PictureBox box;

        #region 公共属性
        public Point ImageLocation
        {
            get
            {
                return imageLocation;
            }
        }
        public Point UserNameLocation
        {
            get
            {
                return userNameLocation;
            }
        }
        public Point VipImageLocation
        {
            get
            {
                return vipImageLocation;
            }
        }

        public Size ImageSize
        {
            get
            {
                return imageSize;
            }
        }
        public Size VipImageSize
        {
            get
            {
                return vipImageSize;
            }
        }

        public Image DefaultNoLoginImage
        {
            get;
            set;
        }
        public Image DefaultLoginImage
        {
            get;
            set;
        }
        public int VipToLoginOutInterval
        {
            get
            {
                return vipToLoginOutInterval;
            }
        }
        public int UserNameWidth
        {
            get
            {
                return userNameWidth;
            }
        }
        public int LinePadding
        {
            get
            {
                return linePadding;
            }
        }

        public int LineBottomPadding
        {
            get 
            {
                return lineBottomPadding;
            }
        }

        public bool IsVip
        {
            get
            {
                return isVip;
            }
        }
        public string UserName
        {
            get
            {
                return userName;
            }
        }

        #endregion

        #region 事件定义
        /// <summary>
        /// The control raises these for its host to handle; only RequestUserInfo carries data, a
        /// RequestUserInfoEventArgs.
        /// </summary>
        public event EventHandler<RequestUserInfoEventArgs> RequestUserInfo;
        public event EventHandler RequestCloseUserInfo;
        public event EventHandler RequestLogin;
        public event EventHandler RequestLoginOut;
        public event EventHandler RequestVipInfo;
        #endregion

        /// <summary>
        /// 登录状态
        /// </summary>
        public LoginState LoginState
        {
            // No setter and a private field, so the state can change only inside this class.
            get { return loginState; }
        }

        Font vipFont;
        public string DefaultUserName
        {
            get { return defaultUserName; }
        }


        UserLoginStateCtlMousePosition mousePosition = UserLoginStateCtlMousePosition.None;

    }
}
