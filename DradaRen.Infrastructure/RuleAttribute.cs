using System;


namespace DradaRen.Infrastructure
{
    /// <summary>
    /// 特征标记类
    /// CompanySearched对象数据结构具有自包含特性，使用该类的对象和集合即可完美描述。
    /// 这些特性是的赋值对象，存储数据库和反序列化成一个简单事情。
    /// 见CompanySearched重载的ToString方法
    /// </summary>
    [Serializable]
    public class RuleAttribute : System.Attribute
    {
        #region Members
        /// <summary>
        /// 字段的编号
        /// 该编号唯一标记了字段在类中的位置
        /// 该编号在文件中为firstItem=para[FieldIndex],在中文界面显示的序号为FieldIndex+1
        /// </summary>
        private int fieldIndex;
        /// <summary>
        /// 字段的编号
        /// 该编号唯一标记了字段在类中的位置
        /// </summary>
        /// <returns>字段编号</returns>
        public int FieldIndex
        {
            get { return fieldIndex; }
            set { fieldIndex = value; }
        }

        /// <summary>
        /// 指定该对象是否可被搜索
        /// </summary>
        private bool canMatch;
        /// <summary>
        /// 获取是否可被搜索，标记给定的字段表示
        /// </summary>
        /// <returns>可以搜索返true</returns>
        public bool CanMatch
        {
            get
            {
                return canMatch;
            }
            set { canMatch = value; }
        }

        /// <summary>
        ///是该字段中文名称 
        /// </summary>
        private string chinaName;
        /// <summary>
        /// 该字段的中文名称描述
        /// </summary>
        /// <returns>中文名称</returns>
        public string ChinaName
        {
            get { return chinaName; }
            set { chinaName = value; }
        }

        /// <summary>
        /// 数据库表中该字段的名称
        /// </summary>
        private string dbFieldName;
        /// <summary>
        /// 获取该字段在数据库中名称描述
        /// </summary>
        /// <returns>该字段在数据库中名称</returns>
        public string DbFieldName
        {
            get { return dbFieldName; }
            set { dbFieldName = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private Type fieldType;
        /// <summary>
        /// 类型
        /// </summary>
        /// <returns>返回该标记表示的字段类型</returns>
        public Type FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        /// <summary>
        /// 文本长度
        /// </summary>
        private int textLength;
        /// <summary>
        /// 文本长度
        /// </summary>
        /// <returns>文本长度</returns>
        public int TextLength
        {
            get { return textLength; }
            set { textLength = value; }
        }

        /// <summary>
        /// 该字段是否可以为空
        /// </summary>
        private bool canNull;
        /// <summary>
        /// 该字段是否可以为空
        /// </summary>
        /// <returns>可空返回true</returns>
        public bool CanNull
        {
            get { return canNull; }
            set { canNull = value; }
        }

        /// <summary>
        /// 分组
        /// </summary>
        private string category;
        /// <summary>
        /// 标记所属分组
        /// </summary>
        public string Categroy
        {
            get { return category; }
            set { category = value; }
        }
        #endregion

        #region 构造
        /// <summary>
        /// 新建一个字段特征标记
        /// </summary>
        /// <param name="canMatch">是否可被搜索</param>
        /// <param name="chinaName">中文名称</param>
        /// <param name="dbFieldName">数据库字段名称</param>
        /// <param name="fieldType">字段类型</param>
        /// <param name="textLength">文本长度</param>
        /// <param name="canNull">是否可为空</param>
        /// <param name="fieldIndex">字段编号</param>
        /// <param name="categroy">所属分组</param>
        public RuleAttribute(bool canMatch, string chinaName, string dbFieldName, Type fieldType, int textLength, bool canNull, int fieldIndex, string categroy)
        {
            this.canMatch = canMatch;
            this.chinaName = chinaName;
            this.dbFieldName = dbFieldName;
            this.fieldType = fieldType;
            this.textLength = textLength;
            this.canNull = canNull;
            this.fieldIndex = fieldIndex;
            this.category = categroy;
        }
        #endregion
    }
}
