using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;

namespace DradaRen.UI.Controls
{
    public class CompanyDataLoadedState
    {
        /// <summary>
        /// 用户在筛选框中输入的关键字列表
        /// </summary>
        List<DataFilterItem> paramItems;

        /// <summary>
        /// 最小字段规则编号
        /// </summary>
        int minSortID;

        /// <summary>
        /// 最大字段规则编号
        /// </summary>
        int maxSortID;

        /// <summary>
        /// 当前查询显示的页面号
        /// </summary>
        int currentPageNO;

        /// <summary>
        /// 每页显示的数据条数
        /// </summary>
        int recordPrePage;

        /// <summary>
        /// 根据筛选条件查询到的总数据条数
        /// </summary>
        int totalRecordNum;

        /// <summary>
        /// 页面查询类型
        /// </summary>
        PageNoType targetPageType;

        /// <summary>
        /// 是否已经加载数据
        /// </summary>
        bool isLoaded;

        /// <summary>
        /// 总页数
        /// </summary>
        int totalPageNum;

        Task task;

        /// <summary>
        /// 一页数据是否加载完毕
        /// </summary>
        bool IsLoadOver
        {
            get
            {
                if (task == null)
                {
                    return isLoaded;
                }
                else {
                    return task.IsCompleted;
                }
            }
        }

       

        DataTable table;
        RecordLoadedDelegate callBack;

        string splitTaskSiteName;

        /// <summary>
        /// 新建一次页面查询的状态
        /// </summary>
        /// <param name="targetPageType">页面查询类型</param>
        /// <param name="recordPrePage">每页显示的数据条数</param>
        public CompanyDataLoadedState(PageNoType targetPageType, int recordPrePage)
        {
            this.targetPageType = targetPageType;
            this.recordPrePage = recordPrePage;
        }

        public string SplitTaskSiteName
        {
            get { return splitTaskSiteName; }
            set { splitTaskSiteName = value; }
        }

        public int TotalPageNum
        {
            get { return totalPageNum; }
        }

        public RecordLoadedDelegate CallBack
        {
            get { return callBack; }
           
        }

        public List<DataFilterItem> DataFilterItems
        {
            get { return paramItems; }
            set { paramItems = value; }
        }

        public int MinSortID
        {
            get { return minSortID; }
            set { minSortID = value; }
        }

        public int MaxSortID
        {
            get { return maxSortID; }
            set { maxSortID = value; }
        }

        public int CurrentPageNO
        {
            get { return currentPageNO; }
            set { currentPageNO = value; }
        }

        public int RecordPrePage
        {
            get { return recordPrePage; }
        }

        public int TotalRecordNum
        {
            get { return totalRecordNum; }
            set { totalRecordNum = value; }
        }

        public PageNoType TargetPageType
        {
            get { return targetPageType; }
        }

        public DataTable Table
        {
            get { return table; }
            set { table = value; }
        }

        public Task Task
        {
            get { return task; }
            set { task = value; }
        }

        public bool IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; }
        }
    }

    
}
