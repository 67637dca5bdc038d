/*
 * Extraction output: one CompanyInfo record plus the Tag that locates it, with Token reading and
 * writing the private itemTag.
 */
using System;

namespace DradaRen.Infrastructure.OutPutDatas
{
    [Serializable]
    public class ExtracterOutPutData : OutPutDataBase
    {
        

        #region 变量
        private Tag itemTag;

        /// <summary>
        /// Public field, so any holder can replace the record, and binary serialization writes it
        /// along with the tag.
        /// </summary>
        public CompanyInfo Company;
        #endregion

        public override Tag Token
        {
            get
            {
                return this.itemTag;
            }
            set
            {
                this.itemTag = value;
            }
        }
    }
}
