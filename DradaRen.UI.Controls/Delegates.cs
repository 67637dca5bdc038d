namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 一页企业数据加载完毕的回调
    /// </summary>
    public delegate void RecordLoadedDelegate(CompanyDataLoadedState state);

    /// <summary>
    /// 数据操作完成的回调
    /// </summary>
    public delegate void DataLoadedDelegate(DataOperatorState state);
}
