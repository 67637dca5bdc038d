using System;
using System.Text;

namespace DradaRen.Infrastructure.SerchTasks
{
    /// <summary>
    /// 检索条件
    /// </summary>
    [Serializable]
    public class SearchCondition
    {
        /// <summary>
        /// 搜索条件的类型
        /// 为CompanySearchedField相关值
        /// </summary>
        public SearchConditionType ItemType;
        /// <summary>
        /// 关键词是否需要URLEncoding
        /// </summary>
        public bool IsUrlEncoding;
        /// <summary>
        /// URLEncoding方式
        /// </summary>
        public int Encoding;
        /// <summary>
        /// 总是加入特定的key
        /// </summary>
        public bool AlwayExistKey;
        /// <summary>
        /// key的内容总是值SearchCondition.EnumTypeToString(this.ItemType)
        /// </summary>
        public string RemoveKey;
        /// <summary>
        /// 搜索条件的起始值
        /// </summary>
        public int StartValue;
        /// <summary>
        /// 搜索条件的步长
        /// </summary>
        public int SetpValue;
        /// <summary>
        /// 是否是标识该对象为变量
        /// </summary>
        public bool IsVariant;
        /// <summary>
        /// 采集条件的名称
        /// </summary>
        public string CondName;

    }

    /// <summary>
    /// 检索条件
    /// </summary>
    public enum SearchConditionType
    {
        Country,
        BigArea,
        Province,
        City,
        prefecture,
        Catelog,
        SubCatelog,
        SubSubCatelog,
        Mode,
        MemberType,
        EmpNum,
        Turnover,
        RegCapital,
        Other1,
        Other2,
        Other3,
        Other4,
        Other5,
        Other6,
        Other7,
        KeyWord,
        Variant
    }
}
