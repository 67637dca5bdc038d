/*
 * Static data helper whose two-argument FormatNumber forwards to a three-argument overload.
 */
using System;

namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 数据操作类
    /// </summary>
    public partial class DataOperator
    {
        /// <summary>
        /// 格式化号码字段，去除“-”“ ”
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="taskID"></param>
        public static void FormatNumber(string fieldName, Guid taskID)
        {
            // Passes false as the third argument, so callers that don't pass one get the false
            // case.
            FormatNumber(fieldName, taskID, false);
        }
    }
}
