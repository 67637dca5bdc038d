/*
 * Process-wide static hub for tasks and pipeline modules. It keeps the loaded task list, a
 * registry of each module's run state, settings that ModuleCls reads, such as the queue limit and
 * loop interval, and the database helper. Modules report progress through its internal On methods
 * and state setters, which raise the static events when CanFireEvent is true. Stopping a task
 * changes its run state, lowers the running count and purges that task's queued items from every
 * registered module. Tasks are stored in TaskInfo as serialized blobs and loaded back on a
 * background thread that replaces the list in one step under a mutex.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Data;
using System.Data.SqlTypes;

using DradaRen.Helper;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.OutPutDatas;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.Rules;
using System.Data.Odbc;
using System.Xml.Serialization;

namespace DradaRen.Module
{
    public partial class TaskManager
    {
        #region 定义参数及事件 [2011-5-24]

        /// <summary>
        /// The shared task list; the methods here change it only while holding muxTaskItems.
        /// </summary>
        private static List<ManagerTaskItem> taskItems = new List<ManagerTaskItem>();
        /// <summary>
        /// A Mutex, not a lock; it is owned by the thread that called WaitOne, so that same thread
        /// must call ReleaseMutex.
        /// </summary>
        private static Mutex muxTaskItems = new Mutex();

        private static Dictionary<string, SiteRule> ruleDic = new Dictionary<string, SiteRule>();
        private static Dictionary<string, Assembly> ruleDynamicAssembliesDic = new Dictionary<string, Assembly>();

        /// <summary>
        /// moduleList and moduleStateList are parallel: the state for moduleList[i] is
        /// moduleStateList[i], and both change together under lock(moduleList).
        /// </summary>
        private static List<ModuleInterface> moduleList = new List<ModuleInterface>();
        private static List<ModuleState> moduleStateList = new List<ModuleState>();
        private static Dictionary<string, Dictionary<int, object>> repeatDic = new Dictionary<string, Dictionary<int, object>>();
        private static Dictionary<Guid, string> taskSaveTableNameDic = new Dictionary<Guid, string>();
        private static int maxRuningTaskNum;
        /// <summary>
        /// Backing field of MaxOutPutDataNum, the output queue limit per module that ModuleCls.Run
        /// checks; it defaults to 5.
        /// </summary>
        private static int maxNonGatherNum = 5;
        /// <summary>
        /// Count of running tasks, changed under runingTaskNumLock; StopTask never lets it go below
        /// 0.
        /// </summary>
        private static int runingTaskNum;
        private static object runingTaskNumLock = new object();
        private static ManagerState managerState;
        private static bool connected;
        private static int searcherThreadNum;
        private static object searcherThreadNumLock = new object();
        private static string defaultDataTableName;
        private static bool useMutileDataTable;
        private static DbHelper db;
        private static int loopInterval;
        private static int gatherInterval;
        private static int errorInterval;
        private static int maxConnNum;
        private static int maxErrorNum;
        private static DirectoryInfo defaultTaskFolder;
        private static DirectoryInfo defaultRuleFolder;

        private static bool isInitialize;
        private static bool saveNoGatherBlock;
        private static bool waitSaveTask;

        private static bool autoFormatMobile;
        private static bool autoFormatPhone;
        private static bool autoFormatEmail;
        private static bool autoFormatUrl;
        private static bool autoFormatZip;
        private static bool autoAddEmail;
        private static bool delRepeatByCompName;
        private static bool delRepeatByPhone;
        private static bool delRepeatByFax;
        private static bool delRepeatByMobile;
        private static bool delRepeatByEmail;
        private static bool autoDelRepeat;
        /// <summary>
        /// Every db call in these methods runs inside lock(dbLock), so those calls never overlap.
        /// </summary>
        private static object dbLock = new object();
        private static object ruleLock = new object();

        /// <summary>
        /// Master switch checked before each event raised in these methods; it defaults to true.
        /// </summary>
        private static bool canFireEvent = true;
        private static int requestTimeOut;

        // [2011-5-24] 任务状态改变
        public static event EventHandler<MMSearchEventArgs.TaskStopedEventArgs> TaskStoped;
        public static event EventHandler<MMSearchEventArgs.TaskStartedEventArgs> TaskStarted;
        public static event EventHandler<MMSearchEventArgs.TaskDeletedEventArgs> TaskDeleted;
        public static event EventHandler<MMSearchEventArgs.TaskStartedEventArgs> TaskCompleted;
        // [2011-5-24] 状态改变
        public static event EventHandler<MMSearchEventArgs.CommonManagerStateChangeEventArgs> TaskManagerStateChanged;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.CommonModuleStateChangeEventArgs> ModuleStateChanged;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.CommonBeginProcessDataEventArgs> BeginProcessData;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.CommonEndProcessDataEventArgs> EndProcessData;
        // [2011-5-24] 页面解析事件
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedTaskAndSiteNameEventArgs> NavReceivedTaskAndSiteName;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedUrlEventArgs> NavReceivedUrl;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedPostDataEventArgs> NavReceivedPostData;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedHeadersEventArgs> NavReceivedHeaders;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedCookiesEventArgs> NavReceivedCookies;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedNavPageContentEventArgs> NavReceivedNavPageContent;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavSplitedBlockEventArgs> NavSplitedBlock;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavReceivedNavTotalPageNumEventArgs> NavReceivedNavTotalPageNum;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavCompleteEventArgs> TaskNavigitionComplete;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.NavSiteCompletedEventArgs> NavSiteCompleted;
        public static event EventHandler<DradaRen.Module.MMSearchEventArgs.CommonTaskStateChangeEventArgs> NavTaskStarted;
        // [2011-5-24] 数据采集事件
        public static event EventHandler<MMSearchEventArgs.SearcherBeginGatherContentEventArgs> SearcherBeginGatherContent;
        public static event EventHandler<MMSearchEventArgs.SearcherEndGatherContentEventArgs> SearcherEndGatherContent;
        public static event EventHandler<MMSearchEventArgs.SearcherReceivedPostEventArgs> SearcherReceivedPost;
        public static event EventHandler<MMSearchEventArgs.SearcherReceivedTemplateAndUrlsEventArgs> SearcherReceivedTemplateAndUrls;
        public static event EventHandler<MMSearchEventArgs.SearcherReceivedCookieEventArgs> SearcherReceivedCookie;
        public static event EventHandler<MMSearchEventArgs.SearcherReceivedHeadersEventArgs> SearcherReceivedHeaders;
        // [2011-5-24] 数据分析事件
        public static event EventHandler<MMSearchEventArgs.ExtractEventArgs> ExtractComplete;
        public static event EventHandler<MMSearchEventArgs.ValidationEventArgs> ValidationComplete;
        public static event EventHandler<MMSearchEventArgs.DataSaveEventArgs> DataSavedComplete;
        public static event EventHandler<ManagerTaskItemsLoadedEventArgs> ManagerTaskItemsLoaded;
        #endregion

        public static ManagerState GetManagerState()
        {
            return managerState;
        }

        /// <summary>
        /// Returns the live list, not a copy; muxTaskItems is private, so outside code that reads
        /// the list cannot take the lock LoadTaskItems uses.
        /// </summary>
        public static List<ManagerTaskItem> TaskItems
        {
            get
            {
                return taskItems;
            }
        }

        public static bool Connected
        {
            get
            {
                return TaskManager.connected;
            }
            set
            {
                TaskManager.connected = value;
            }
        }

        public static Dictionary<string, Assembly> RuleDynamicAssembliesDic
        {
            get
            {
                return ruleDynamicAssembliesDic;
            }
        }

        public static int MaxRuningTaskNum
        {
            get
            {
                return maxRuningTaskNum;
            }
            set
            {
                maxRuningTaskNum = value;
            }
        }

        /// <summary>
        /// Upper bound on a module's own output queue before ModuleCls.Run stops pulling input;
        /// with 0 or less, a module that has a previous module never pulls, because Count can never
        /// be below it.
        /// </summary>
        public static int MaxOutPutDataNum
        {
            get
            {
                return maxNonGatherNum;
            }
            set
            {
            maxNonGatherNum = value;
            }
        }

        /// <summary>
        /// Exposes the object StopTask locks around runingTaskNum, so other code can change the
        /// count under the same lock.
        /// </summary>
        public static object RuningTaskNumLock
        {
            get
            {
                return TaskManager.runingTaskNumLock;
            }
            set
            {
                TaskManager.runingTaskNumLock = value;
            }
        }

        public static int SearcherThreadNum { get; set; }

        public static int MaxErrorNum
        {
            get
            {
                return maxErrorNum;
            }
            set
            {
                maxErrorNum = value;
            }
        }

        /// <summary>
        /// Like RuleDynamicAssembliesDic and RepeatDic, returns the shared dictionary itself rather
        /// than a copy.
        /// </summary>
        public static Dictionary<string, SiteRule> RuleDic
        {
            get
            {
                return ruleDic;
            }
        }

        public static Dictionary<string, Dictionary<int, object>> RepeatDic
        {
            get
            {
                return repeatDic;
            }
        }

        public static bool UseMutileDataTable
        {
            get
            {
                return useMutileDataTable;
            }
            set
            {
                useMutileDataTable = value;
            }
        }

        public static DbHelper Db
        {
            get
            {
                return db;
            }
            set
            {
                db = value;
            }
        }

        public static string DefaultDataTableName
        {
            get
            {
                return defaultDataTableName;
            }
            set
            {
                defaultDataTableName = value;
            }
        }

        /// <summary>
        /// Milliseconds each ModuleCls.Run iteration sleeps; Thread.Sleep treats 0 as a yield and
        /// -1 as waiting forever, and throws for any other negative value.
        /// </summary>
        public static int LoopInterval
        {
            get
            {
                return loopInterval;
            }
            set
            {
                loopInterval = value;
            }
        }

        public static int MaxConnNum
        {
            get
            {
                return maxConnNum;
            }
            set
            {
                maxConnNum = value;
            }
        }

        public static DirectoryInfo DefaultRuleFolder
        {
            set
            {
                defaultRuleFolder = value;
            }
        }

        public static DirectoryInfo DefaultTaskFolder
        {
            set
            {
                defaultTaskFolder = value;
            }
        }

        public static int GatherInterval
        {
            get
            {
                return gatherInterval;
            }
            set
            {
                gatherInterval = value;
            }
        }

        public static int ErrorInterval
        {
            get
            {
                return errorInterval;
            }
            set
            {
                errorInterval = value;
            }
        }

        /// <summary>
        /// Set to true by Initialize once both tables exist; nothing here sets it back to false.
        /// </summary>
        public  static bool IsInitialize
        {
            get
            {
                return isInitialize;
            }
        }

        public static bool SaveNoGatherBlock
        {
            get
            {
                return saveNoGatherBlock;
            }
            set
            {
                saveNoGatherBlock = value;
            }
        }

        internal static bool WaitSaveTask
        {
            get
            {
                return waitSaveTask;
            }
            set
            {
                waitSaveTask = value;
            }
        }

        /// <summary>
        /// Turning it off silences every event these methods raise, including state changes,
        /// without stopping the state itself from changing.
        /// </summary>
        public static bool CanFireEvent
        {
            get
            {
                return canFireEvent;
            }
            set
            {
                canFireEvent = value;
            }
        }

        public static bool AutoFormatMobile
        {
            get
            {
                return TaskManager.autoFormatMobile;
            }
            set
            {
                TaskManager.autoFormatMobile = value;
            }
        }

        public static bool AutoFormatPhone
        {
            get
            {
                return autoFormatPhone;
            }
            set
            {
                autoFormatPhone = value;
            }
        }

        public static bool AutoFormatEmail
        {
            get
            {
                return autoFormatEmail;
            }
            set
            {
                autoFormatEmail = value;
            }
        }

        public static bool AutoFormatUrl
        {
            get
            {
                return autoFormatUrl;
            }
            set
            {
                autoFormatUrl = value;
            }
        }

        public static bool AutoFormatZip
        {
            get
            {
                return autoFormatZip;
            }
            set
            {
                autoFormatZip = value;
            }
        }

        public static bool AutoAddEmail
        {
            get
            {
                return autoAddEmail;
            }
            set
            {
                autoAddEmail = value;
            }
        }

        public static bool DelRepeatByCompName
        {
            get
            {
                return delRepeatByCompName;
            }
            set
            {
                delRepeatByCompName = value;
            }
        }

        public static bool DelRepeatByPhone
        {
            get
            {
                return TaskManager.delRepeatByPhone;
            }
            set
            {
                TaskManager.delRepeatByPhone = value;
            }
        }

        public static bool DelRepeatByFax
        {
            get
            {
                return TaskManager.delRepeatByFax;
            }
            set
            {
                TaskManager.delRepeatByFax = value;
            }
        }

        public static bool DelRepeatByMobile
        {
            get
            {
                return TaskManager.delRepeatByMobile;
            }
            set
            {
                TaskManager.delRepeatByMobile = value;
            }
        }

        public static bool AutoDelRepeat
        {
            get
            {
                return TaskManager.autoDelRepeat;
            }
            set
            {
                TaskManager.autoDelRepeat = value;
            }
        }

        public static bool DelRepeatByEmail
        {
            get
            {
                return delRepeatByEmail;
            }
            set
            {
                delRepeatByEmail = value;
            }
        }

        #region 请求超时时间 [2011-5-24]

        public static int RequestTimeOut
        {
            get
            {
                return requestTimeOut;
            }
            set
            {
                requestTimeOut = value;
            }
        }
        #endregion

        #region 任务开始、停止 [2011-5-24]

        public static void StopTask(Task task)
        {
            TaskManager.StopTask(task, DradaRen.Module.MMSearchEventArgs.TaskStopedReason.ManualStop);
        }

        public static void StopAll()
        {
            TaskManager.StopAll(MMSearchEventArgs.TaskStopedReason.ManualStop);
        }

        public static void StopTask(Task task, MMSearchEventArgs.TaskStopedReason reason)
        {
            // A task that is not in the list, or is not currently Running, is left alone and
            // raises no event, so stopping it twice does no harm.
            ManagerTaskItem item = FindTaskItem(task.TaskID);
            if (item == null || item.RunState.State != TaskState.Running)
            {
                return;
            }
            item.RunState.State = TaskState.Stop;
            // The decrement is floored at 0, so the count cannot go negative.
            lock (runingTaskNumLock)
            {
                runingTaskNum = Math.Max(0, runingTaskNum - 1);
            }
            // The Tag carries only the task ID. Each registered module drops the queued items
            // whose Token has that TaskID; items a module has already dequeued are not touched.
            Tag tag = new Tag();
            tag.TaskID = task.TaskID;
            // Iterates an array copy, so SetModuleState adding a module during the loop cannot
            // invalidate the enumerator.
            foreach (ModuleInterface module in moduleList.ToArray())
            {
                module.RemovePutDatas(tag);
            }
            // The current site name, or null when RuleNames is null or the index is past its end:
            // with RuleNames ["a", "b"], index 1 gives "b" and index 2 gives null.
            string siteName = task.RuleNames != null && task.CurrentSiteIndex < task.RuleNames.Length ? task.RuleNames[task.CurrentSiteIndex] : null;
            if (canFireEvent && TaskStoped != null)
            {
                // The sender is always null because these are static members; handlers identify
                // the task from the arguments.
                TaskStoped(null, new MMSearchEventArgs.TaskStopedEventArgs(task.TaskID, siteName, "TaskManager", reason));
            }
        }

        public static void StopAll(MMSearchEventArgs.TaskStopedReason reason)
        {
            // The manager goes to StartStopping before, and to Stoped after, stopping each task
            // that is Running at that moment; tasks in other states are skipped.
            SetManagerState(ManagerState.StartStopping);
            foreach (ManagerTaskItem item in taskItems.ToArray())
            {
                if (item.RunState.State == TaskState.Running)
                {
                    TaskManager.StopTask(item.TaskItem, reason);
                }
            }
            SetManagerState(ManagerState.Stoped);
        }

        private static void SetManagerState(ManagerState state)
        {
            // Stores the state, then raises TaskManagerStateChanged on the caller's thread.
            managerState = state;
            if (canFireEvent && TaskManagerStateChanged != null)
            {
                TaskManagerStateChanged(null, new MMSearchEventArgs.CommonManagerStateChangeEventArgs(state));
            }
        }

        #endregion

        #region 模块状态

        public static ModuleState GetModuleState(ModuleInterface module)
        {
            lock (moduleList)
            {
                // IndexOf compares modules with Equals; a module that was never passed to
                // SetModuleState is not in the list and reads as Stoped.
                int index = moduleList.IndexOf(module);
                return index < 0 ? ModuleState.Stoped : moduleStateList[index];
            }
        }

        public static void SetModuleState(ModuleInterface module, ModuleState state)
        {
            ModuleState original;
            lock (moduleList)
            {
                int index = moduleList.IndexOf(module);
                // The first call for a module registers it as Stoped, so the event reports Stoped
                // as the original state; nothing here removes modules from the list.
                if (index < 0)
                {
                    moduleList.Add(module);
                    moduleStateList.Add(ModuleState.Stoped);
                    index = moduleList.Count - 1;
                }
                original = moduleStateList[index];
                moduleStateList[index] = state;
            }
            // Raised after the lock is released, so handlers run without holding moduleList's
            // lock, on whichever thread changed the state.
            if (canFireEvent && ModuleStateChanged != null)
            {
                ModuleStateChanged(null, new MMSearchEventArgs.CommonModuleStateChangeEventArgs(module, original, state));
            }
        }

        internal static void OnBeginProcessData(MMSearchEventArgs.CommonBeginProcessDataEventArgs e)
        {
            // Called from a module's Run thread; handlers run synchronously there, so a slow
            // handler delays that module's loop.
            if (canFireEvent && BeginProcessData != null)
            {
                BeginProcessData(null, e);
            }
        }

        internal static void OnEndProcessData(MMSearchEventArgs.CommonEndProcessDataEventArgs e)
        {
            // Same threading as OnBeginProcessData; the output array in the arguments is a copy,
            // but the items in it are the same objects that now sit in the module's queue.
            if (canFireEvent && EndProcessData != null)
            {
                EndProcessData(null, e);
            }
        }

        #endregion

        #region Task操作 [2011-5-24]
        public static byte[] TaskToByte(Task task)
        {
            // A null task gives null instead of bytes; otherwise ByteConvertHelper.Object2Bytes
            // does the conversion, and its counterpart Bytes2Object is what LoadTaskItems uses on
            // the TaskData column.
            if (task == null)
            {
                return null;
            }
            return ByteConvertHelper.Object2Bytes(task);
        }

        public static void DeleteTaskFromDB(Task task)
        {
            // Needs a non-null task, since task.TaskID is read without a check.
            TaskManager.DeleteTaskFromDB(task.TaskID);
        }

        public static void DeleteTaskFromDB(Guid taskID)
        {
            lock (dbLock)
            {
                // Only the TaskInfo row is deleted; rows in the data table whose CompTaskID is
                // this task stay. taskID is passed as the value for the ? placeholder.
                db.ExecuteNonQuery("DELETE FROM " + TaskTableName + " WHERE TaskID = ?", taskID);
            }
            // FindTaskItem releases the mutex before it returns, so the item is looked up and
            // removed in two separate lock spans; Remove simply returns false if another thread
            // removed it in between.
            ManagerTaskItem item = FindTaskItem(taskID);
            if (item != null)
            {
                muxTaskItems.WaitOne();
                taskItems.Remove(item);
                muxTaskItems.ReleaseMutex();
            }
            // Raised whether or not a row or list entry existed for the ID.
            if (canFireEvent && TaskDeleted != null)
            {
                TaskDeleted(null, new MMSearchEventArgs.TaskDeletedEventArgs(taskID));
            }
        }

        private static ManagerTaskItem FindTaskItem(Guid taskID)
        {
            muxTaskItems.WaitOne();
            // Returns the first item with a matching TaskID, or null when none matches.
            ManagerTaskItem item = taskItems.Find(i => i.TaskItem.TaskID == taskID);
            muxTaskItems.ReleaseMutex();
            return item;
        }

        public static void BeginLoadTaskItems()
        {
            // Returns at once; completion is signaled by ManagerTaskItemsLoaded, which is raised
            // on this background thread, so UI handlers must marshal to their own thread.
            Thread thread = new Thread(LoadTaskItems);
            thread.IsBackground = true;
            thread.Start();
        }

        private static void LoadTaskItems()
        {
            DataTable table;
            lock (dbLock)
            {
                // One query returns each task row plus RecordNum, a correlated count of the rows
                // in the default data table whose CompTaskID equals the task's TaskID; a task with
                // no records gets 0. It reads defaultDataTableName, so DefaultDataTableName must
                // be set first.
                table = db.FillTable("SELECT t.TaskID, t.Title, t.TaskData, t.Completed, (SELECT COUNT(*) FROM " + defaultDataTableName
                    + " r WHERE r.CompTaskID = t.TaskID) AS RecordNum FROM " + TaskTableName + " t");
            }
            List<ManagerTaskItem> items = new List<ManagerTaskItem>();
            foreach (DataRow row in table.Rows)
            {
                // TaskData holds the Task as bytes and is turned back into a Task with
                // Bytes2Object; RecordNum and Completed go through Convert, so both numeric and
                // bit column types from the database are accepted.
                Task task = (Task)ByteConvertHelper.Bytes2Object((byte[])row["TaskData"]);
                items.Add(new ManagerTaskItem(task, Convert.ToInt32(row["RecordNum"]), Convert.ToBoolean(row["Completed"])));
            }
            // Items are built outside the mutex and swapped in with Clear and AddRange under it,
            // so a reader holding the mutex sees either the old list or the complete new one. New
            // items carry fresh run states, so earlier Running states are not kept.
            muxTaskItems.WaitOne();
            taskItems.Clear();
            taskItems.AddRange(items);
            muxTaskItems.ReleaseMutex();
            if (canFireEvent && ManagerTaskItemsLoaded != null)
            {
                // Handlers get the raw table, including the TaskData blobs, not the
                // ManagerTaskItem list.
                ManagerTaskItemsLoaded(null, new ManagerTaskItemsLoadedEventArgs(table));
            }
        }

        #endregion

        #region 数据表 

        /// <summary>
        /// 任务表名称
        /// </summary>
        public const string TaskTableName = "TaskInfo";

        /// <summary>
        /// 创建缺少的任务表与记录表，记录表的字段来自CompanyInfo的Rule特征
        /// </summary>
        public static void Initialize()
        {
            List<string> columns = new List<string>();
            // Only public properties that carry RuleAttribute become columns, each written as the
            // field name followed by the SQL type: a string property with DbFieldName CompName,
            // TextLength 100 and CanNull false yields "CompName VARCHAR(100) NOT NULL".
            foreach (PropertyInfo property in typeof(CompanyInfo).GetProperties())
            {
                RuleAttribute rule = (RuleAttribute)Attribute.GetCustomAttribute(property, typeof(RuleAttribute));
                if (rule != null)
                {
                    columns.Add(rule.DbFieldName + " " + GetDbType(rule));
                }
            }
            lock (dbLock)
            {
                // IF NOT EXISTS leaves existing tables as they are, so a column added to
                // CompanyInfo later does not reach a table created earlier. TaskID is stored as 36
                // characters, the length of a Guid in its standard hyphenated form.
                db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + TaskTableName
                    + " (TaskID CHAR(36) PRIMARY KEY, Title VARCHAR(255), TaskData BLOB, Completed BIT NOT NULL DEFAULT 0)");
                // Needs DefaultDataTableName and Db set beforehand; the column definitions are
                // joined with commas in the order GetProperties returns them.
                db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + defaultDataTableName + " (" + string.Join(", ", columns.ToArray()) + ")");
            }
            // The flag is set only after both statements finish, so a failing statement leaves
            // IsInitialize false.
            isInitialize = true;
        }

        private static string GetDbType(RuleAttribute rule)
        {
            // SortID is special-cased as the integer primary key and returns before the NOT NULL
            // step, so CanNull has no effect on it.
            if (rule.DbFieldName == "SortID")
            {
                return "INTEGER PRIMARY KEY";
            }
            // string maps to VARCHAR of TextLength, Guid to CHAR(36), bool to BIT and DateTime to
            // DATETIME; every other type, floating-point ones included, maps to INTEGER.
            string type = rule.FieldType == typeof(string) ? "VARCHAR(" + rule.TextLength + ")"
                : rule.FieldType == typeof(Guid) ? "CHAR(36)"
                : rule.FieldType == typeof(bool) ? "BIT"
                : rule.FieldType == typeof(DateTime) ? "DATETIME" : "INTEGER";
            // NOT NULL is appended unless CanNull is true: a bool field with CanNull false gives
            // "BIT NOT NULL", and a nullable Guid field gives "CHAR(36)".
            return rule.CanNull ? type : type + " NOT NULL";
        }

        #endregion
    }
}
