namespace DradaRen.Infrastructure.Rules
{
    #region 枚举


    /// <summary>
    /// 获取搜索结果总页数的方式
    /// </summary>
    public enum ObtainNavPageNumMethod
    {
        /// <summary>
        /// 直接从导航页面读取
        /// </summary>
        FromPageNumPattern,

        /// <summary>
        /// 从导航页面获取限制页面记录数量，每页记录数量及最大页数
        /// </summary>
        FromRecordPrePageAndTotalRecordAndMaxPageNum,
        /// <summary>
        /// 采用固定大小
        /// </summary>
        FromConstant,
        /// <summary>
        /// 采用空，类似于google的搜索情况
        /// </summary>
        FromEmpty
    }
    #endregion
}
