namespace DradaRen.UI.Controls.TaskCreate
{
    public enum LoginState
    {
        /// <summary>
        /// 没有登录
        /// </summary>
        NoLogin = 0,
        /// <summary>
        /// 正在登录
        /// </summary>
        Loginning = 1,
        /// <summary>
        /// 已经登录
        /// </summary>
        Logined = 2,
        /// <summary>
        /// 正在登出
        /// </summary>
        LoginOuting = 3,
    }
}
