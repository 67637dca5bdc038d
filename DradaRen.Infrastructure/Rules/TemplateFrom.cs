namespace DradaRen.Infrastructure.Rules
{
    #region 枚举


    /// <summary>
    /// 模板来源
    /// </summary>
    public enum TemplateFrom
    {
        /// <summary>
        /// 基于特定原始子URL特征
        /// </summary>
        FromOrginalSubUrl,
        /// <summary>
        /// 基于子页面内容特征
        /// </summary>
        FromSubPageContent,
        /// <summary>
        /// 基于版块区块特征
        /// </summary>
        FromBlock
    }
    #endregion
}
