/*
 * Holds a page extraction rule as a dictionary of string pairs, and the class is serializable and
 * declared partial, so other declarations of PageExtractRule add to the same class.
 */
namespace DradaRen.Infrastructure.Rules
{
    #region 系统命名空间
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    #endregion

    #region 项目命名空间
    using DradaRen.Infrastructure.OutPutDatas;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    #endregion


    /// <summary>
    /// 抽取规则
    /// </summary>
    [Serializable]
    public partial class PageExtractRule : INotifyPropertyChanged,ICloneable, ISerializable
    {
        private Dictionary<string, string> itemExtractPattern;

        /// <summary>
        /// Starts as null because the empty constructor assigns nothing, so callers must set a
        /// dictionary before adding keys.
        /// </summary>
        public Dictionary<string,string> ItemExtractPattern
        {
            get { return itemExtractPattern; }
            set { itemExtractPattern = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public PageExtractRule()
        {
        }
    }
}
