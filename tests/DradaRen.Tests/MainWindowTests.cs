using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaRen.Helper;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Module;
using DradaRen.UI.Controls.TaskCreate;
using Xunit;

namespace DradaRen.Tests
{
    /// <summary>
    /// The main window's joins: saved tasks fill the left list, a task's data button shows its records,
    /// stop and delete act on the task, the header's close closes the form.
    /// </summary>
    public class MainWindowTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Raises a control's event through its backing delegate, as the control itself does.</summary>
        internal static void Raise(object o, string eventName, EventArgs e)
        {
            ((Delegate)o.GetType().GetField(eventName, Private).GetValue(o)).DynamicInvoke(o, e);
        }

        internal static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
                Application.DoEvents();
            Assert.True(done());
        }

        [Fact]
        public void MainWindow_ListsSavedTasks_ShowsData_StopsDeletesAndCloses()
        {
            DbHelper db = TestDb.Create();
            Task first = EngineTests.SaveTask(db, "阿里巴巴-广东", false);
            Task second = EngineTests.SaveTask(db, "慧聪网-浙江", false);
            EngineTests.InsertRecord(db, first.TaskID, "甲公司");
            EngineTests.InsertRecord(db, second.TaskID, "乙公司");
            EngineTests.InsertRecord(db, second.TaskID, "丙公司");

            Form form = new Form();
            MainUIControlEx main = new MainUIControlEx { Dock = DockStyle.Fill };
            form.ClientSize = main.Size;
            form.Controls.Add(main);
            form.Show();
            LeftControlPanel left = Fields.Get<LeftControlPanel>(main, "leftControlPanel1");
            PumpUntil(() => left.TaskList.Count == 2);
            ManagerTaskItem item = left.TaskList.Single(i => i.TaskItem.TaskID == second.TaskID);

            Raise(left, "ItemCommandBtnMouseClick", new ItemCommandBtnMouseClickEventArgs(item, CommandType.DataCommand));
            FlashControlBase contain2 = Fields.Get<FlashControlBase>(main, "contain2");
            Assert.True(contain2.Visible);
            DataGridView grid = Fields.Get<DataGridView>(Fields.Get<DataManagerControlEx>(main, "exportCtl"), "dgvScene");
            PumpUntil(() => grid.Rows.Count == 2);
            Raise(contain2, "HideContainer", EventArgs.Empty);
            Assert.False(contain2.Visible);

            item.RunState.State = TaskState.Running;
            Raise(left, "ItemCommandBtnMouseClick", new ItemCommandBtnMouseClickEventArgs(item, CommandType.StopCommand));
            Assert.Equal(TaskState.Stop, item.RunState.State);

            Raise(left, "ItemCommandBtnMouseClick", new ItemCommandBtnMouseClickEventArgs(item, CommandType.DeleteCommand));
            Assert.DoesNotContain(item, left.TaskList);
            Assert.Equal(first.TaskID.ToString(), db.ExecuteScalar("SELECT TaskID FROM " + TaskManager.TaskTableName));

            Raise(Fields.Get<HeaderControl>(main, "headerControl1"), "SoftClosing", EventArgs.Empty);
            Assert.True(form.IsDisposed);
            TaskManager.TaskItems.Clear();
        }
    }
}
