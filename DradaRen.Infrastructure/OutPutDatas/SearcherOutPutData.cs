using System;
using System.Collections.Generic;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.Infrastructure.OutPutDatas
{
    #region OutPutData
    /// <summary>
    /// 网站搜索组件回传数据
    /// </summary>
    [Serializable]
    public class SearcherOutPutData:OutPutDataBase
    {
        #region Definitions

        /// <summary>
        /// 回传组件的标记
        /// </summary>
        private Tag itemTag;
        /// <summary>
        /// 经行该数据回传的组件标记
        /// </summary>
        public override Tag Token
        {
            get
            {
                return itemTag;
            }
            set
            {
                itemTag = value;
            }
        }


        /// <summary>
        /// 某一具体的导航页面被分割后的一个块，这个块中包含企业主要信息和连接
        /// </summary>
        public string Block;

        /// <summary>
        /// 要采集的页面模板批量匹配方式而字符串批量存储
        /// </summary>
        public List<string> PageContents;

        /// <summary>
        /// 要采集页面的地址，
        /// </summary>
        public string[] PageUrls;


        /// <summary>
        /// 内容匹配规则
        /// 键为模板，值的内容仅包含子URL
        /// </summary>
        public PageExtractRule[] PageTemplates;

        /// <summary>
        /// 需要包含在块中的字段,其键名为模板名称中的内容
        /// </summary>
        public Dictionary<string, string> BlockExtractRule;

        #endregion


       
    }

    #endregion
}
