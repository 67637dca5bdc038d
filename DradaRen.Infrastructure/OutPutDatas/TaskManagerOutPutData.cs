/*
 * Serializable output record that holds only the Tag of the sending component, stored in a private
 * field behind the overridden Token property.
 */
using System;

namespace DradaRen.Infrastructure.OutPutDatas
{
    #region 进度
    /// <summary>
    /// 搜索任务长期保持本类的一个实例用来维护进度
    /// </summary>
    [Serializable]
    public class TaskManagerOutPutData:OutPutDataBase
    {
        #region Definitions
        /// <summary>
        /// 经行该数据回传的组件标记
        /// </summary>
        private Tag tag;
        /// <summary>
        /// 经行该数据回传的组件标记
        /// </summary>
        public override Tag Token
        {
            // Returns the stored tag unchanged; null until set.
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        #endregion

    }
    #endregion
}
