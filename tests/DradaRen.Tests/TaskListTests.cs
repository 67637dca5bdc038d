using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Module;
using DradaRen.UI.Controls.TaskCreate;
using Xunit;

namespace DradaRen.Tests
{
    /// <summary>
    /// The task list on the left: items drawn and counted, clicks on items and their buttons,
    /// FindItem, the not-completed / completed switch and scrolling.
    /// </summary>
    public class TaskListTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static ManagerTaskItem Item(string title, int records, bool completed, TaskState state = TaskState.Stop)
        {
            Task task = new Task();
            task.TaskID = Guid.NewGuid();
            task.Title = title;
            ManagerTaskItem item = new ManagerTaskItem(task, records, completed);
            item.RunState.State = state;
            return item;
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Private).Invoke(o, args);
        }

        /// <summary>A LeftControlPanel shown in a form, holding two running/paused tasks and one completed.</summary>
        static LeftControlPanel Panel(out Form form, out ManagerTaskItem[] items)
        {
            LeftControlPanel panel = new LeftControlPanel { Dock = DockStyle.Fill };
            form = new Form { ClientSize = new Size(280, 520) };
            form.Controls.Add(panel);
            form.Show();
            items = new[] { Item("北京 软件", 120, false, TaskState.Running), Item("上海 贸易", 35, false), Item("广州 物流", 88, true) };
            foreach (ManagerTaskItem item in items)
                panel.TaskList.Add(item);
            Application.DoEvents();
            return panel;
        }

        static Point Center(Rectangle rect)
        {
            return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        static Rectangle ButtonRect(TaskListControlEx4 list, int index, int button)
        {
            return (Rectangle)Call(list, "GetCommandBtnRect", (Rectangle)Call(list, "GetItemRect", index), button);
        }

        static void MouseDown(TaskListControlEx4 list, Point p)
        {
            typeof(Control).GetMethod("OnMouseDown", Private).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        [Fact]
        public void AddedItems_AreCountedAndTheNotCompletedOnesDrawn()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            TaskListControlEx4 list = Fields.Get<TaskListControlEx4>(panel, "taskListCtl");
            Assert.Equal(3, panel.TaskNum);
            Assert.Equal("3", Fields.Get<Label>(panel, "labTaskNums").Text);
            Assert.Equal("243", Fields.Get<Label>(panel, "labRecordNums").Text);
            Assert.Equal(new[] { items[0], items[1] }, panel.DisplayedTaskList);

            using (Bitmap bmp = new Bitmap(list.Width, list.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(list.BackColor);
                    Call(list, "OnPaint", new PaintEventArgs(g, list.ClientRectangle));
                }
                for (int i = 0; i < 3; i++)
                {
                    Rectangle rect = (Rectangle)Call(list, "GetItemRect", i);
                    Color expected = i < 2 ? list.DefaultBgColor : list.BackColor;
                    Assert.Equal(expected.ToArgb(), bmp.GetPixel(rect.Right - 3, rect.Bottom - 10).ToArgb());
                }
            }
            form.Close();
        }

        [Fact]
        public void DataButton_RaisesDataCommandWithThatItem_AndSelectsIt()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            TaskListControlEx4 list = Fields.Get<TaskListControlEx4>(panel, "taskListCtl");
            ItemCommandBtnMouseClickEventArgs args = null;
            panel.ItemCommandBtnMouseClick += (s, e) => args = e;
            MouseDown(list, Center(ButtonRect(list, 1, 1)));
            Assert.Equal(CommandType.DataCommand, args.Command);
            Assert.Same(items[1], args.Item);
            Assert.Same(items[1], panel.SelectedItem);
            form.Close();
        }

        [Fact]
        public void FirstButton_FollowsTheRunState_AndDeleteIsOffWhileRunning()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            TaskListControlEx4 list = Fields.Get<TaskListControlEx4>(panel, "taskListCtl");
            ItemCommandBtnMouseClickEventArgs args = null;
            list.ItemCommandBtnMouseClick += (s, e) => args = e;
            MouseDown(list, Center(ButtonRect(list, 0, 0)));
            Assert.Equal(CommandType.StopCommand, args.Command);
            MouseDown(list, Center(ButtonRect(list, 1, 0)));
            Assert.Equal(CommandType.StartCommand, args.Command);

            args = null;
            MouseDown(list, Center(ButtonRect(list, 0, 2)));
            Assert.Null(args);
            items[0].RunState.State = TaskState.Stop;
            MouseDown(list, Center(ButtonRect(list, 0, 2)));
            Assert.Equal(CommandType.DeleteCommand, args.Command);
            Assert.Same(items[0], args.Item);

            list.DisplayType = DisplayItemType.Completed;
            MouseDown(list, Center(ButtonRect(list, 0, 0)));
            Assert.Equal(CommandType.ReSearchCommand, args.Command);
            Assert.Same(items[2], args.Item);
            form.Close();
        }

        [Fact]
        public void ClickOnItem_SelectsItAndRaisesItemMouseClick_ClickOnEmptySpaceDoesNot()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            TaskListControlEx4 list = Fields.Get<TaskListControlEx4>(panel, "taskListCtl");
            ManagerTaskItem clicked = null;
            int commands = 0;
            panel.ItemMouseClick += (s, e) => clicked = e.Item;
            panel.ItemCommandBtnMouseClick += (s, e) => commands++;
            Rectangle rect = (Rectangle)Call(list, "GetItemRect", 1);
            MouseDown(list, new Point(rect.Left + 12, rect.Top + 12));
            Assert.Same(items[1], clicked);
            Assert.Same(items[1], list.SelectedItem);
            Assert.Equal(0, commands);

            clicked = null;
            MouseDown(list, new Point(rect.Left + 12, rect.Bottom + 60));
            Assert.Null(clicked);
            Assert.Same(items[1], list.SelectedItem);
            form.Close();
        }

        [Fact]
        public void FindItem_FindsByTaskId_InEitherDisplayType()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            Assert.Same(items[2], panel.FindItem(items[2].TaskItem.TaskID));
            Assert.Same(items[1], panel.FindItem(items[1].TaskItem.TaskID));
            Assert.Null(panel.FindItem(Guid.NewGuid()));
            form.Close();
        }

        [Fact]
        public void SwitchingToCompleted_ShowsOnlyCompletedItems_AndNewItemsFollowTheSwitch()
        {
            Form form; ManagerTaskItem[] items;
            LeftControlPanel panel = Panel(out form, out items);
            typeof(Control).GetMethod("OnClick", Private).Invoke(Fields.Get<Label>(panel, "labCompleted"), new object[] { EventArgs.Empty });
            Assert.Equal(new[] { items[2] }, panel.DisplayedTaskList);

            ManagerTaskItem done = Item("深圳 电子", 5, true);
            panel.TaskList.Add(Item("杭州 服装", 7, false));
            panel.TaskList.Add(done);
            Assert.Equal(new[] { items[2], done }, panel.DisplayedTaskList);
            Assert.Equal("5", Fields.Get<Label>(panel, "labTaskNums").Text);

            panel.TaskList.Remove(items[2]);
            Assert.Equal(new[] { done }, panel.DisplayedTaskList);

            typeof(Control).GetMethod("OnClick", Private).Invoke(Fields.Get<Label>(panel, "labRun"), new object[] { EventArgs.Empty });
            Assert.Equal(3, panel.DisplayedTaskList.Count);
            form.Close();
        }

        [Fact]
        public void ScrollItemToView_BringsTheLastItemUnderTheMouse()
        {
            TaskListControlEx4 list = new TaskListControlEx4 { Size = new Size(260, 200) };
            Form form = new Form { ClientSize = new Size(260, 200) };
            form.Controls.Add(list);
            form.Show();
            for (int i = 0; i < 10; i++)
                list.Items.Add(Item("任务" + i, i, false));
            ManagerTaskItem last = list.Items[9];
            Assert.True(((Rectangle)Call(list, "GetItemRect", 9)).Bottom > list.ClientSize.Height);

            list.ScrollItemToView(last);
            Rectangle rect = (Rectangle)Call(list, "GetItemRect", 9);
            Assert.InRange(rect.Bottom, 0, list.ClientSize.Height);
            MouseDown(list, new Point(rect.Left + 12, rect.Top + 12));
            Assert.Same(last, list.SelectedItem);

            list.ScrollToFirstItem();
            Assert.Equal(list.ItemInternal, ((Rectangle)Call(list, "GetItemRect", 0)).Top);
            list.ScrollToSelectedItem();
            Assert.Equal(rect, (Rectangle)Call(list, "GetItemRect", 9));
            form.Close();
        }
    }
}
