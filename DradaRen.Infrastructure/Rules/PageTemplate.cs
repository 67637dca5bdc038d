/*
 * Serializable page template that pairs the rules for extracting sub-pages with the rule for
 * building sub-URLs; it also declares change notification, cloning and custom serialization.
 */
using System;
using System.ComponentModel;

namespace DradaRen.Infrastructure.Rules
{
    /// <summary>
    /// 页面模板类
    /// 包含页面解算规则类
    /// </summary>
    [Serializable]
    public partial class PageTemplate : INotifyPropertyChanged,ICloneable, System.Runtime.Serialization.ISerializable
    {
        #region Definitions



        /// <summary>
        /// 子页面解析器集合
        /// </summary>
        private PageExtractRule[] subPageExtractRules;
        /// <summary>
        /// 子页面解析器集合
        /// </summary>
        public PageExtractRule[] SubPageExtractRules
        {
            // No setter: the array is assigned only inside the class, but callers get the same
            // array reference and can change its elements.
            get { return subPageExtractRules; }
        }
        /// <summary>
        /// 子URL规则
        /// </summary>
        private SubUrlRule subUrlOption;
        /// <summary>
        /// 子URL规则
        /// </summary>
        public SubUrlRule SubUrlOption
        {
            // Read and written freely; setting it raises no PropertyChanged here.
            get { return subUrlOption; }
            set { subUrlOption = value; }
        }
        #endregion

        #region Members
        /// <summary>
        /// 新建一个页面模板
        /// </summary>
        public PageTemplate()
        {
        }

        /// <summary>
        /// 属性变更检查
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
