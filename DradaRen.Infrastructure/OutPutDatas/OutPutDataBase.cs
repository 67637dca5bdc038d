/*
 * Abstract serializable base for output records that requires every subclass to expose a readable
 * and writable Tag through Token.
 */
using System;

namespace DradaRen.Infrastructure.OutPutDatas
{
    #region 抽取器输出数据类

    /// <summary>
    /// 输出数据类的基类
    /// </summary>
    [Serializable]
    public abstract class OutPutDataBase
    {
        public abstract Tag Token { get; set; }
    }
    #endregion


}
