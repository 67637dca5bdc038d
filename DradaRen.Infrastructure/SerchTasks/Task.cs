using System;
using DradaRen.Infrastructure.Rules;
using System.ComponentModel;
using System.Collections.Generic;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Infrastructure.SerchTasks
{
    /// <summary>
    /// 搜索任务
    /// </summary>
    [Serializable]
    public partial class Task : INotifyPropertyChanged
    {
        #region Definitions
        /// <summary>
        /// 任务编号
        /// </summary>
        private Guid taskID;
        /// <summary>
        /// 任务编号
        /// </summary>
        public Guid TaskID
        {
            get { return taskID; }
            set { taskID = value; }
        }
        


        /// <summary>
        /// 导航页面是否采集完毕
        /// </summary>
        private bool navCompleted;
        /// <summary>
        /// 导航页面采集情况
        /// </summary>
        public bool NavCompleted
        {
            get { return navCompleted; }
        }
        
        /// <summary>
        /// 采集数据项采集情况
        /// </summary>
        private bool gatherCompleted;
        /// <summary>
        /// 采集数据项采集情况
        /// </summary>
        public bool GatherCompleted
        {
            get
            {
                return gatherCompleted;
            }
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        private string title;
        /// <summary>
        /// 任务名称
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        
        /// <summary>
        /// 组标题
        /// </summary>
        private string groupTitle;
        /// <summary>
        /// 组标题
        /// </summary>
        public string GroupTitle
        {
            get { return groupTitle; }
            set { groupTitle = value; }
        }
        private static string GetSplitTaskTitle(string splitOptionName)
        {
            return splitOptionName;
        }

        /// <summary>
        /// groupTitle为null时的生成方法
        /// </summary>
        /// <param name="task"></param>
        /// <param name="searchConditionNames"></param>
        /// <returns></returns>
        private static string GetMutileSiteTaskTitle(Task task, Dictionary<int, string> searchConditionNames)
        {
            return GetSingleSiteTaskTitle(task, searchConditionNames);
        }

        /// <summary>
        /// 单站点任务的标题：站点名称与各检索条件名称以“-”相连
        /// </summary>
        /// <param name="task"></param>
        /// <param name="searchConditionNames"></param>
        /// <returns></returns>
        private static string GetSingleSiteTaskTitle(Task task, Dictionary<int, string> searchConditionNames)
        {
            List<string> parts = new List<string>();
            if (task.RuleNames != null && task.RuleNames.Length > 0)
                parts.Add(task.RuleNames[0]);
            if (searchConditionNames != null)
                foreach (string name in searchConditionNames.Values)
                    if (!string.IsNullOrEmpty(name))
                        parts.Add(name);
            return string.Join("-", parts.ToArray());
        }

        /// <summary>
        /// 由相应导航组件读取的网站识别ID号与采集单位计算出的采集网页的数量
        /// </summary>
        Dictionary<string, int> nextPageIndex;
        /// <summary>
        /// 由相应导航组件读取的网站识别ID号与采集单位计算出的采集网页的数量
        /// </summary>
        public Dictionary<string, int> NextPageIndexs
        {
            get { return nextPageIndex; }
            set { nextPageIndex = value; }
        }

        /// <summary>
        /// 记录导航网页地址，按照任务站点的次序
        /// </summary>
        private Queue<NavPageOutPutData> navBlockList;
        /// <summary>
        /// 记录从导航页面中获取的各种采集块信息，按照任务站点的次序
        /// 默认提供该list
        /// </summary>
        public Queue<NavPageOutPutData> NavBlockList
        {
            get { return navBlockList; }
            set { navBlockList = value; }
        }
        
        

        /// <summary>
        /// 检索条件
        /// </summary>
        private Dictionary<int, string> searchCondition;
        /// <summary>
        /// 检索条件
        /// 采用Dictionary为了保持插入顺序
        /// </summary>
        public Dictionary<int,string> SearchCondition
        {
            get { return searchCondition; }
            set { searchCondition = value; }
        }

        /// <summary>
        /// 完全匹配方式下的传入条件
        /// </summary>
        /// <remarks>
        /// 标识ID索引，用于存储网站搜索条件模板类型键名与标识ID，由搜索任务在开始搜索第一个站点时提供给搜索组件
        /// 键名为网站搜索条件模板的类型名称（即继承了SearchCondition的类类型名称，不含尾缀'Search'）如AreaSearch的类型为 'Area'；比较内容与网站匹配的模板键名格式为'AreaSearch'
        /// 值为识别ID号
        /// </remarks>
        private Dictionary<string, string> matchIdentityDic;
        /// <summary>
        /// 完全匹配方式下的传入条件
        /// 标识ID索引，用于存储网站搜索条件模板类型名与标识ID，
        /// 键名为网站搜索条件模板的类型名称（即继承了SearchCondition的类类型名称，不含尾缀'Search'）如AreaSearch的类型为 'Area'；比较内容与网站匹配的模板键名格式为'AreaSearch'
        /// 值为识别ID号
        /// </summary>
        public Dictionary<string, string> MatchIdentityDic
        {
            get { return matchIdentityDic; }
            set { matchIdentityDic = value; }
        }

        /// <summary>
        /// 模糊匹配方式下的传入条件
        /// 标识ID索引，用于存储网站搜索条件模板类型名与标识ID，
        /// 键名为网站搜索条件模板的类型名称（即继承了SearchCondition的类类型名称，不含尾缀'Search'）如AreaSearch的类型为 'Area'；比较内容与网站匹配的模板键名格式为'AreaSearch'
        /// 值为识别ID号
        /// </summary>
        private Dictionary<string, string> containIdentityDic;
        /// <summary>
        /// 模糊匹配方式下的传入条件
        /// 标识ID索引，用于存储网站搜索条件模板类型名与标识ID，
        /// 键名为网站搜索条件模板的类型名称（即继承了SearchCondition的类类型名称，不含尾缀'Search'）如AreaSearch的类型为 'Area'；比较内容与网站匹配的模板键名格式为'AreaSearch'
        /// 值为识别ID号
        /// </summary>
        public Dictionary<string, string> ContainIdentityDic
        {
            get { return containIdentityDic; }
            set { containIdentityDic = value; }
        }

        /// <summary>
        /// 且必须非空字段索引
        /// </summary>
        private List<string> andNoNullFields;
        /// <summary>
        /// 且必须非空字段索引
        /// </summary>
        public List<string> AndNoNullFields
        {
            get { return andNoNullFields; }
            set { andNoNullFields = value; }
        }
        /// <summary>
        /// 或必须非空字段索引
        /// </summary>
        private List<string> orNoNullFields;
        /// <summary>
        /// 或必须非空字段索引
        /// </summary>
        public List<string> OrNoNullFields
        {
            get { return orNoNullFields; }
            set { orNoNullFields = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime createDate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
        }




        /// <summary>.
        /// 任务当前正搜索的站点的序号
        /// </summary>
        private int currentSiteIndex;
        /// <summary>
        /// 任务当前正搜索的站点的序号
        /// </summary>
        public int CurrentSiteIndex
        {
            get
            {
                return currentSiteIndex;
            }
            set
            {
                currentSiteIndex = value;
            }
        }
        /// <summary>
        /// 站点的总页数
        /// </summary>
        Dictionary<string, int> sitePageNum;
        /// <summary>
        /// 站点的总页数
        /// </summary>
        public Dictionary<string, int> SitePageNum
        {
            get { return sitePageNum; }
            set { sitePageNum = value; }
        }
        /// <summary>
        /// 站点总数是否得到
        /// </summary>
        Dictionary<string, bool> receivedTotalPageNum;
        /// <summary>
        /// 站点总数是否得到
        /// </summary>
        public Dictionary<string, bool> ReceivedTotalPageNum
        {
            get { return receivedTotalPageNum; }
            set { receivedTotalPageNum = value; }
        }


        /// <summary>
        /// IGatherer已完成的任务站点名称
        /// </summary>
        Dictionary<string, bool> completedSite;
        /// <summary>
        /// IGatherer已完成的任务站点名称
        /// </summary>
        public Dictionary<string, bool> CompletedSiteDic
        {
            set { completedSite = value; }
        }


        /// <summary>
        /// 从该站点开始新任务， 等于 nextTaskID
        /// 切分组ID从该任务开始.
        /// 
        /// 如果该任务ID 等于 TaskID则不切分组
        /// </summary>
        private Guid taskGroupID;
        /// <summary>
        /// 切分组ID从该任务开始.
        /// 
        /// 如果该任务ID 等于 TaskID则不切分组
        /// </summary>
        public Guid TaskGroupID
        {
            get { return taskGroupID; }
            set { taskGroupID = value; }
        }

        /// <summary>
        /// 规则名称
        /// </summary>
        private string[] ruleNames;
        /// <summary>
        /// 规则名称
        /// </summary>
        public string[] RuleNames
        {
            get { return ruleNames; }
            set { ruleNames = value; }
        }
        #endregion

        #region Members
        /// <summary>
        /// 新建任务，创建日期为当前时间
        /// </summary>
        public Task()
        {
            createDate = DateTime.Now;
        }

        /// <summary>
        /// 属性变更检查
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
