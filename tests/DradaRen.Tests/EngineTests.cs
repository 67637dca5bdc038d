using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using DradaRen.Helper;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.OutPutDatas;
using DradaRen.Infrastructure.Rules;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Module;
using DradaRen.Module.MMSearchEventArgs;
using Xunit;
using Task = DradaRen.Infrastructure.SerchTasks.Task;

namespace DradaRen.Tests
{
    public class EngineTests
    {
        /// <summary>Saves a task row the way the task table holds it.</summary>
        internal static Task SaveTask(DbHelper db, string title, bool completed)
        {
            Task task = new Task { TaskID = Guid.NewGuid(), Title = title, RuleNames = new[] { "site" } };
            db.ExecuteNonQuery("INSERT INTO " + TaskManager.TaskTableName + " (TaskID, Title, TaskData, Completed) VALUES (?, ?, ?, ?)",
                task.TaskID, title, TaskManager.TaskToByte(task), completed);
            return task;
        }

        internal static void InsertRecord(DbHelper db, Guid taskID, string compName)
        {
            db.ExecuteNonQuery("INSERT INTO " + TaskManager.DefaultDataTableName + " (CompTaskID, CompGroupID, Exported, AddTime, CompName) VALUES (?, ?, 0, ?, ?)",
                taskID, taskID, DateTime.Now, compName);
        }

        private static ManagerTaskItem AddRunningItem()
        {
            ManagerTaskItem item = new ManagerTaskItem(new Task { TaskID = Guid.NewGuid() }, 0, false);
            item.RunState.State = TaskState.Running;
            TaskManager.TaskItems.Add(item);
            return item;
        }

        [Fact]
        public void TaskToByte_RoundTripsTheTask_AndGivesNullForNull()
        {
            Task task = new Task { TaskID = Guid.NewGuid(), Title = "t1", SearchCondition = new Dictionary<int, string> { { 2, "广东" } } };
            Task back = (Task)ByteConvertHelper.Bytes2Object(TaskManager.TaskToByte(task));
            Assert.Equal(task.TaskID, back.TaskID);
            Assert.Equal("广东", back.SearchCondition[2]);
            Assert.Null(TaskManager.TaskToByte(null));
        }

        [Fact]
        public void StopTask_StopsARunningTask_WithTheReason_AndStopAllStopsEveryRunningOne()
        {
            TaskManager.TaskItems.Clear();
            ManagerTaskItem first = AddRunningItem(), second = AddRunningItem();
            ModuleCls module = new ModuleCls();
            TaskManager.SetModuleState(module, ModuleState.Stoped);
            module.OutPutDatas.Enqueue(new NavPageOutPutData { Token = new Tag { TaskID = first.TaskItem.TaskID } });
            var reasons = new List<TaskStopedReason>();
            var states = new List<ManagerState>();
            EventHandler<TaskStopedEventArgs> onStop = (s, e) => reasons.Add(e.Reason);
            EventHandler<CommonManagerStateChangeEventArgs> onState = (s, e) => states.Add(e.State);
            TaskManager.TaskStoped += onStop;
            TaskManager.TaskManagerStateChanged += onState;
            try
            {
                TaskManager.StopTask(first.TaskItem, TaskStopedReason.Trial);
                Assert.Equal(TaskState.Stop, first.RunState.State);
                Assert.Empty(module.OutPutDatas);
                Assert.Equal(new[] { TaskStopedReason.Trial }, reasons.ToArray());
                TaskManager.StopTask(first.TaskItem);
                Assert.Single(reasons);

                TaskManager.StopAll();
                Assert.Equal(TaskState.Stop, second.RunState.State);
                Assert.Equal(TaskStopedReason.ManualStop, reasons.Last());
                Assert.Equal(new[] { ManagerState.StartStopping, ManagerState.Stoped }, states.ToArray());
                Assert.Equal(ManagerState.Stoped, TaskManager.GetManagerState());
            }
            finally
            {
                TaskManager.TaskStoped -= onStop;
                TaskManager.TaskManagerStateChanged -= onState;
                TaskManager.TaskItems.Clear();
            }
        }

        [Fact]
        public void BeginLoadTaskItems_ReadsTheSavedTasks_ThenDeleteTaskFromDBRemovesOne()
        {
            DbHelper db = TestDb.Create();
            Task done = SaveTask(db, "已完成", true);
            Task open = SaveTask(db, "进行中", false);
            InsertRecord(db, done.TaskID, "甲公司");
            InsertRecord(db, done.TaskID, "乙公司");
            var loaded = new ManualResetEvent(false);
            DataTable table = null;
            EventHandler<ManagerTaskItemsLoadedEventArgs> onLoaded = (s, e) => { table = e.Table; loaded.Set(); };
            Guid deleted = Guid.Empty;
            EventHandler<TaskDeletedEventArgs> onDeleted = (s, e) => deleted = e.TaskID;
            TaskManager.ManagerTaskItemsLoaded += onLoaded;
            TaskManager.TaskDeleted += onDeleted;
            try
            {
                TaskManager.BeginLoadTaskItems();
                Assert.True(loaded.WaitOne(10000));
                Assert.Equal(2, table.Rows.Count);
                ManagerTaskItem item = TaskManager.TaskItems.Single(i => i.TaskItem.TaskID == done.TaskID);
                Assert.Equal("已完成", item.Title);
                Assert.Equal(2, item.RecordNum);
                Assert.True(item.Completed);
                Assert.Equal(done.CreateDate, item.CreateTime);
                Assert.True(DateTime.Now - item.CreateTime < TimeSpan.FromMinutes(1));
                Assert.False(TaskManager.TaskItems.Single(i => i.TaskItem.TaskID == open.TaskID).Completed);

                TaskManager.DeleteTaskFromDB(done);
                Assert.Equal(done.TaskID, deleted);
                Assert.DoesNotContain(TaskManager.TaskItems, i => i.TaskItem.TaskID == done.TaskID);
                Assert.Equal(1L, Convert.ToInt64(db.ExecuteScalar("SELECT COUNT(*) FROM " + TaskManager.TaskTableName)));
            }
            finally
            {
                TaskManager.ManagerTaskItemsLoaded -= onLoaded;
                TaskManager.TaskDeleted -= onDeleted;
                TaskManager.TaskItems.Clear();
            }
        }

        [Fact]
        public void Initialize_CreatesOneRecordColumnPerRuleAttribute()
        {
            DbHelper db = TestDb.Create();
            Assert.True(TaskManager.IsInitialize);
            DataTable table = db.FillTable("SELECT * FROM " + TaskManager.DefaultDataTableName);
            var ruleNames = typeof(CompanyInfo).GetProperties()
                .Select(p => (RuleAttribute)Attribute.GetCustomAttribute(p, typeof(RuleAttribute)))
                .Where(r => r != null).Select(r => r.DbFieldName).OrderBy(n => n);
            Assert.Equal(57, ruleNames.Count());
            Assert.Equal(ruleNames, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).OrderBy(n => n));
            // SortID is the row id
            InsertRecord(db, Guid.NewGuid(), "甲");
            Assert.Equal(1L, Convert.ToInt64(db.ExecuteScalar("SELECT SortID FROM " + TaskManager.DefaultDataTableName)));
        }

        [Fact]
        public void NavigitionModule_PullsThePreviousModulesOutputs_AndStopEndsIt()
        {
            TaskManager.LoopInterval = 5;
            ModuleCls previous = new ModuleCls();
            Guid keep = Guid.NewGuid(), drop = Guid.NewGuid();
            foreach (Guid id in new[] { keep, drop, keep })
                previous.OutPutDatas.Enqueue(new NavPageOutPutData { Token = new Tag { TaskID = id } });
            previous.RemovePutDatas(new Tag { TaskID = drop });
            Assert.Equal(2, previous.OutPutDatas.Count);

            var module = new DradaRen.Module.NavigitionModule.NavigitionModule { PreviousModule = previous };
            int begun = 0, ended = 0;
            var stopped = new ManualResetEvent(false);
            EventHandler<CommonBeginProcessDataEventArgs> onBegin = (s, e) => { if (e.Module == module) Interlocked.Increment(ref begun); };
            EventHandler<CommonEndProcessDataEventArgs> onEnd = (s, e) => { if (e.Module == module && ((OutPutDataBase)e.InputData).Token.TaskID == keep) Interlocked.Increment(ref ended); };
            EventHandler<CommonModuleStateChangeEventArgs> onState = (s, e) => { if (e.CurrentModule == module && e.CurrentState == ModuleState.Stoped) stopped.Set(); };
            TaskManager.BeginProcessData += onBegin;
            TaskManager.EndProcessData += onEnd;
            TaskManager.ModuleStateChanged += onState;
            try
            {
                module.Start();
                for (int i = 0; i < 200 && ended < 2; i++) Thread.Sleep(20);
                Assert.Equal(2, begun);
                Assert.Equal(2, ended);
                Assert.Empty(previous.OutPutDatas);
                Assert.Equal(ModuleState.Running, TaskManager.GetModuleState(module));
                module.Stop();
                Assert.True(stopped.WaitOne(5000));
            }
            finally
            {
                TaskManager.BeginProcessData -= onBegin;
                TaskManager.EndProcessData -= onEnd;
                TaskManager.ModuleStateChanged -= onState;
            }
        }

        [Fact]
        public void SiteRule_SurvivesSerialization_AndCloneIsAnIndependentCopy()
        {
            PageTemplate template = new PageTemplate { SubUrlOption = (SubUrlRule)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SubUrlRule)) };
            SiteRule rule = new SiteRule
            {
                SiteNavRule = new NavRule { SpecialRequestHeaders = new Dictionary<string, string> { { "Referer", "http://a/" } } },
                FromUrlTemplateCollect = new Dictionary<string, PageTemplate> { { "default", template } },
                BlockContentExtraRules = new Dictionary<string, string> { { "name", "<b>(.*)</b>" } },
            };
            SiteRule back = (SiteRule)ByteConvertHelper.Bytes2Object(ByteConvertHelper.Object2Bytes(rule));
            Assert.Equal("http://a/", back.SiteNavRule.SpecialRequestHeaders["Referer"]);
            Assert.NotNull(back.FromUrlTemplateCollect["default"].SubUrlOption);
            Assert.Equal("<b>(.*)</b>", back.BlockContentExtraRules["name"]);

            SiteRule copy = (SiteRule)rule.Clone();
            copy.SiteNavRule.SpecialRequestHeaders["Referer"] = "changed";
            copy.BlockContentExtraRules.Clear();
            Assert.Equal("http://a/", rule.SiteNavRule.SpecialRequestHeaders["Referer"]);
            Assert.Single(rule.BlockContentExtraRules);

            PageExtractRule extract = new PageExtractRule { ItemExtractPattern = new Dictionary<string, string> { { "k", "v" } } };
            Assert.Equal("v", ((PageExtractRule)extract.Clone()).ItemExtractPattern["k"]);
        }

        [Fact]
        public void GetCookie_ReturnsTheCookieTheSiteSets()
        {
            int port = 18000 + new Random().Next(1000);
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                listener.BeginGetContext(ar =>
                {
                    HttpListenerContext context = listener.EndGetContext(ar);
                    context.Response.Headers.Add("Set-Cookie", "sid=abc123; Path=/");
                    context.Response.Close();
                }, null);
                Assert.Equal("sid=abc123", CookieReader.GetCookie("http://127.0.0.1:" + port + "/"));
            }
        }
    }
}
