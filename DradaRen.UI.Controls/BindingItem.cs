namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 可导出的字段：数据库字段名与中文名称
    /// </summary>
    public class BindingItem
    {
        /// <summary>
        /// 数据库字段名
        /// </summary>
        private string dbFieldName;
        /// <summary>
        /// 数据库字段名
        /// </summary>
        public string DbFieldName
        {
            get { return dbFieldName; }
            set { dbFieldName = value; }
        }

        /// <summary>
        /// 中文名称
        /// </summary>
        private string chinaName;
        /// <summary>
        /// 中文名称
        /// </summary>
        public string ChinaName
        {
            get { return chinaName; }
            set { chinaName = value; }
        }

        /// <summary>
        /// 新建一个可导出的字段
        /// </summary>
        public BindingItem(string dbFieldName, string chinaName)
        {
            this.dbFieldName = dbFieldName;
            this.chinaName = chinaName;
        }

        public override string ToString()
        {
            return chinaName;
        }
    }
}
