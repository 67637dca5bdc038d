/*
 * Identifies where a piece of output belongs, by a task ID, a group ID and a rule name held in
 * plain get/set properties over private fields, and is serializable so the output objects that
 * hold it can be serialized too.
 */
using System;

namespace  DradaRen.Infrastructure.OutPutDatas
{
    /// <summary>
    /// 任务栏定位标识
    /// </summary>
    [Serializable]
    public class Tag
    {
        private Guid taskID;

        /// <summary>
        /// groupID and taskID are value-type Guids, while ruleName is a reference that reads null
        /// until it is assigned.
        /// </summary>
        private Guid groupID;

        private string ruleName;
        /// <summary>
        /// 获取当前内容的组编号
        /// </summary>
        public Guid GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }
        /// <summary>
        /// 获取当前内容的任务编号
        /// </summary>
        public Guid TaskID
        {
            get { return taskID; }
            set { taskID = value; }
        }

        public string RuleName
        {
            get { return ruleName; }
            set { ruleName = value; }
        }
    }
}
