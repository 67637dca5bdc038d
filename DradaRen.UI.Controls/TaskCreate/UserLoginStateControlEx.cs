using System;
using System.Drawing;
using System.Windows.Forms;
using DradaRen.UI.Controls;

namespace DradaRen.UI.Controls.TaskCreate
{
    public class UserLoginStateControlEx : Control
    {
        public enum MouseLocation
        {
            None,
            Portait,
            RegOrLoginOutBtn,
            LoginBtn
        }

        public enum MouseState
        {
            Normal,
            Up
        }

        public event EventHandler<RequestUserInfoEventArgs> RequestUserInfo;
        public event EventHandler RequestCloseUserInfo;
        public event EventHandler RequestLogin;
        public event EventHandler RequestLoginOut;
        public event EventHandler RequestReg;

        StringFormat format;
        LoginState state;

        bool isVip;
        string userName = "未登录到软件";

        #region 用户头像

        Image noLoginPortrait;
        Image loginedPortrait;
        Point portraitLocation;
        Size portraitSize;

        #endregion

        #region VIP图标
        Image noVipIcon;
        Image vipIcon;
        Point vipIconLocation;
        Size vipIconSize;

        #endregion

        #region 注册按钮

        Image regBtnImage;
        Image activeRegBtnImage;
        Image disableRegBtnImage;
        Point regBtnLocation;
        Size regBtnSize;

        #endregion

        #region 登录按钮

        Image loginBtnImage;
        Image activeLoginBtnImage;
        Image disableLoginBtnImage;
        Point loginBtnLocation;
        Size loginBtnSize;

        #endregion

        #region 退出登录按钮

        Image loginOutBtnImage;
        Image activeLoginOutBtnImage;
        Image disableLoginOutBtnImage;
        Point loginOutBtnLocation;
        Size loginOutBtnSize;

        #endregion

        #region 分隔线

        Image splitLineImage;
        Size splitLineSize;
        Point splitLineLocation;

        #endregion

        string loginTip;
        string loggingTip;

        MouseLocation mousePosition;

        MouseState mouseState;


        Point userNameLocation = new Point(68, 90);

        int userNameRectWidth;

        public bool IsVip
        {
            get { return isVip; }
        }

        public string UserName
        {
            get { return userName; }
        }

        public LoginState LoginState
        {
            get { return state; }
        }

        public Image NoLoginPortrait
        {
            get { return noLoginPortrait; }
        }

        public Image LoginedPortrait
        {
            get { return loginedPortrait; }
        }

        public Point PortraitLocation
        {
            get { return portraitLocation; }
        }

        public Size PortraitSize
        {
            get { return portraitSize; }
        }

        public Image NoVipIcon
        {
            get { return noVipIcon; }
        }

        public Image VipIcon
        {
            get { return vipIcon; }
        }

        public Point VipIconLocation
        {
            get { return vipIconLocation; }
        }

        public Size VipIconSize
        {
            get { return vipIconSize; }
        }

        public Image RegBtnImage
        {
            get { return regBtnImage; }
        }

        public Image ActiveRegBtnImage
        {
            get { return activeRegBtnImage; }
        }

        public Image DisableRegBtnImage
        {
            get { return disableRegBtnImage; }
        }

        public Point RegBtnLocation
        {
            get { return regBtnLocation; }
        }

        public Size RegBtnSize
        {
            get { return regBtnSize; }
        }

        public Image LoginBtnImage
        {
            get { return loginBtnImage; }
        }

        public Image ActiveLoginBtnImage
        {
            get { return activeLoginBtnImage; }
        }

        public Image DisableLoginBtnImage
        {
            get { return disableLoginBtnImage; }
        }

        public Point LoginBtnLocation
        {
            get { return loginBtnLocation; }
        }

        public Size LoginBtnSize
        {
            get { return loginBtnSize; }
        }

        public Image LoginOutBtnImage
        {
            get { return loginOutBtnImage; }
        }

        public Image ActiveLoginOutBtnImage
        {
            get { return activeLoginOutBtnImage; }
        }

        public Image DisableLoginOutBtnImage
        {
            get { return disableLoginOutBtnImage; }
        }

        public Point LoginOutBtnLocation
        {
            get { return loginOutBtnLocation; }
        }

        public Size LoginOutBtnSize
        {
            get { return loginOutBtnSize; }
        }

        public Image SplitLineImage
        {
            get { return splitLineImage; }
        }

        public Size SplitLineSize
        {
            get { return splitLineSize; }
        }

        public Point SplitLineLocation
        {
            get { return splitLineLocation; }
        }

        public string LoginTip
        {
            get { return loginTip; }
        }

        public string LoggingTip
        {
            get { return loggingTip; }
        }


        public Point UserNameLocation
        {
            get { return userNameLocation; }
        }

        public int UserNameRectWidth
        {
            get { return userNameRectWidth; }
        }

        Image GetLineImg()
        {
            return splitLineImage;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserLoginStateControlEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisCharacter;
            portraitLocation = new Point(10, 10);
            portraitSize = new Size(48, 48);
            userNameLocation = new Point(68, 24);
            userNameRectWidth = 180;
            Size = new Size(260, 70);
        }

        /// <summary>
        /// 绘制头像（图片缺失时画占位框）和用户名
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle portraitRect = new Rectangle(portraitLocation, portraitSize);
            e.Graphics.FillRectangle(Brushes.Gainsboro, portraitRect);
            e.Graphics.DrawRectangle(Pens.Gray, portraitRect);
            e.Graphics.DrawString(userName, Font, Brushes.DimGray, new RectangleF(userNameLocation.X, userNameLocation.Y, userNameRectWidth, Font.Height + 2), format);
        }
    }

    
}
