namespace DradaRen.UI.Controls.TaskCreate
{
    public enum SearchType
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        Company = 0,
        /// <summary>
        /// 手机号
        /// </summary>
        MobilePhone = 1,
        /// <summary>
        /// 传真
        /// </summary>
        FaxNO = 2, 
        /// <summary>
        /// 邮箱
        /// </summary>
        EmailAddress = 3,
        /// <summary>
        /// QQ
        /// </summary>
        QQ = 4,
    }

}
