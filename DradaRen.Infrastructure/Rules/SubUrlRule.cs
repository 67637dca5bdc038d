/*
 * Describes how a sub-URL is rewritten: ReplaceType picks the mode, and each mode has a source
 * string and a set of regular expressions to replace. Every property is read-only, so values are
 * set only from within the class, and the type declares change notification, cloning and custom
 * serialization.
 */
using System;
using System.ComponentModel;

namespace DradaRen.Infrastructure.Rules
{
    /// <summary>
    /// 子URL规则
    /// 只能通过Serialize方法设置属性
    /// </summary>
    [Serializable]
    public partial class SubUrlRule : INotifyPropertyChanged,ICloneable, System.Runtime.Serialization.ISerializable
    {
        #region Definition


        /// <summary>
        /// 子URL替换类型
        /// </summary>
        private SubUrlFrom replaceType;
        /// <summary>
        /// 子URL替换类型
        /// </summary>
        public SubUrlFrom ReplaceType
        {
            // If never assigned, this reads DirectReplace, the enum's first member, because a new
            // enum field holds zero.
            get { return replaceType; }
        }

        /// <summary>
        /// 子URL替换源
        /// </summary>
        private string subUrlReplaceSource;
        /// <summary>
        /// 子URL替换源
        /// </summary>
        public string SubUrlReplaceSource
        {
            get { return subUrlReplaceSource; }
        }

        /// <summary>
        /// 替换目标正则表达式集合
        /// </summary>
        private string[] replaceTargetPatterns;
        /// <summary>
        /// 替换目标正则表达式集合
        /// </summary>
        public string[] ReplaceTargetPatterns
        {
            // The array itself is returned, so changing its items changes the rule.
            get { return replaceTargetPatterns; }
        }

        /// <summary>
        /// 需要请求的URL在重定向URL中的源替换字符串
        /// </summary>
        private string fromResponseUrlReplaceSource;
        /// <summary>
        /// 需要请求的URL在重定向URL中的源替换字符串
        /// </summary>
        public string FromResponseUrlReplaceSource
        {
            // Source and patterns for the FromResponseUrl mode, applied to the redirect URL of the
            // navigation response.
            get { return fromResponseUrlReplaceSource; }
        }

        /// <summary>
        /// 替换重定向URL中的目标正则表达式
        /// </summary>
        private string[] fromResponseUrlReplaceTargetPatterns;
        /// <summary>
        /// 替换重定向URL中的目标正则表达式
        /// </summary>
        public string[] FromResponseUrlReplaceTargetPatterns
        {
            get { return fromResponseUrlReplaceTargetPatterns; }
        }
        #endregion

        #region Members
        /// <summary>
        /// 属性变更检查
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
