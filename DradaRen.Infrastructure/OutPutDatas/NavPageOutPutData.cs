/*
 * Holds what a navigator component passes back: the Tag of the sending component, one page block
 * and the URL of the navigation page that answered, all as plain serializable fields.
 */
using System;

namespace DradaRen.Infrastructure.OutPutDatas
{
    /// <summary>
    /// 导航器回传数据项
    /// </summary>
    [Serializable]
    public class NavPageOutPutData:OutPutDataBase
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
            // Token overrides the base member with a plain backing field; no check runs, so null
            // stays null until a caller sets a tag.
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
        /// 导航页面块
        /// </summary>
        private string block;
        /// <summary>
        /// 导航页面块
        /// </summary>
        public string Block
        {
            // Block and NavPageUrl likewise store whatever is assigned, empty strings included.
            get { return block; }
            set { block = value; }
        }


        /// <summary>
        /// 导航响应页面Url
        /// </summary>
        private string navPageUrl;
        /// <summary>
        /// 导航响应页面Url
        /// </summary>
        public string NavPageUrl
        {
            get
            {
                return navPageUrl;
            }
            set
            {
                navPageUrl = value;
            }
        }

        #endregion


    }
}
