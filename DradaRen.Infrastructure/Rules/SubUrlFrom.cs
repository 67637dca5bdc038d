namespace DradaRen.Infrastructure.Rules
{
    #region 枚举


    /// <summary>
    /// 子URL替换方式
    /// </summary>
    public enum SubUrlFrom
    {
        /// <summary>
        /// 直接替换，即用导航页面响应URL作为源与匹配替换值进行替换
        /// </summary>
        DirectReplace,
        /// <summary>
        /// 从导航页面响应结果的重定向URL中获取
        /// </summary>
        FromResponseUrl,
    }
    #endregion
}
