#region NameSpaces

using DradaRen.Infrastructure.Rules;
using System.Data.OleDb;
using DradaRen.Infrastructure.OutPutDatas;

#endregion


namespace DradaRen.Infrastructure
{
    /// <summary>
    /// 比较工具
    /// </summary>
    public class CompareHelper
    {
    }
}
