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
        /// <summary>
        /// 站点过滤：有公司名称
        /// </summary>
        HasCompanyName = Company,
        /// <summary>
        /// 站点过滤：有省份
        /// </summary>
        HasProvince = 5,
        /// <summary>
        /// 站点过滤：有城市
        /// </summary>
        HasCityName = 6,
        /// <summary>
        /// 站点过滤：有手机
        /// </summary>
        HasMobile = MobilePhone,
        /// <summary>
        /// 站点过滤：有邮箱
        /// </summary>
        HasEmail = EmailAddress,
        /// <summary>
        /// 站点过滤：有传真
        /// </summary>
        HasFax = FaxNO,
        /// <summary>
        /// 站点过滤：有QQ
        /// </summary>
        HasQQ = QQ,
    }

}
