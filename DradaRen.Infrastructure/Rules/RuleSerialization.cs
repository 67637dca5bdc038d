using System;
using System.Reflection;
using System.Runtime.Serialization;
using DradaRen.Helper;

namespace DradaRen.Infrastructure.Rules
{
    /// <summary>
    /// 规则类的系列化：按字段写入与读回（事件字段除外）
    /// </summary>
    internal static class RuleFieldSerializer
    {
        /// <summary>
        /// 规则对象的全部实例字段（不含事件委托）
        /// </summary>
        private static FieldInfo[] GetFields(Type type)
        {
            return Array.FindAll(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                f => !typeof(Delegate).IsAssignableFrom(f.FieldType));
        }

        /// <summary>
        /// 写入每个字段
        /// </summary>
        public static void Write(object rule, SerializationInfo info)
        {
            foreach (FieldInfo field in GetFields(rule.GetType()))
                info.AddValue(field.Name, field.GetValue(rule), field.FieldType);
        }

        /// <summary>
        /// 读回每个字段
        /// </summary>
        public static void Read(object rule, SerializationInfo info)
        {
            foreach (FieldInfo field in GetFields(rule.GetType()))
                field.SetValue(rule, info.GetValue(field.Name, field.FieldType));
        }

        /// <summary>
        /// 深度复制
        /// </summary>
        public static object DeepCopy(object rule)
        {
            return ByteConvertHelper.Bytes2Object(ByteConvertHelper.Object2Bytes(rule));
        }
    }

    public partial class NavRule
    {
        /// <summary>
        /// 新建一个导航规则
        /// </summary>
        public NavRule()
        {
        }

        /// <summary>
        /// 由系列化信息读回导航规则
        /// </summary>
        protected NavRule(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Read(this, info);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Write(this, info);
        }

        public object Clone()
        {
            return RuleFieldSerializer.DeepCopy(this);
        }
    }

    public partial class SiteRule
    {
        /// <summary>
        /// 新建一个站点规则
        /// </summary>
        public SiteRule()
        {
        }

        /// <summary>
        /// 由系列化信息读回站点规则
        /// </summary>
        protected SiteRule(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Read(this, info);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Write(this, info);
        }

        public object Clone()
        {
            return RuleFieldSerializer.DeepCopy(this);
        }
    }

    public partial class PageTemplate
    {
        /// <summary>
        /// 由系列化信息读回页面模板
        /// </summary>
        protected PageTemplate(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Read(this, info);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Write(this, info);
        }

        public object Clone()
        {
            return RuleFieldSerializer.DeepCopy(this);
        }
    }

    public partial class PageExtractRule
    {
        /// <summary>
        /// 由系列化信息读回抽取规则
        /// </summary>
        protected PageExtractRule(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Read(this, info);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Write(this, info);
        }

        public object Clone()
        {
            return RuleFieldSerializer.DeepCopy(this);
        }
    }

    public partial class SubUrlRule
    {
        /// <summary>
        /// 子URL规则的属性只能由系列化信息设置
        /// </summary>
        protected SubUrlRule(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Read(this, info);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            RuleFieldSerializer.Write(this, info);
        }

        public object Clone()
        {
            return RuleFieldSerializer.DeepCopy(this);
        }
    }
}
