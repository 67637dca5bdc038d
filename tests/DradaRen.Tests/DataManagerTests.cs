using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaRen.Helper;
using DradaRen.UI.Controls;
using DradaRen.UI.Controls.Dialog;
using DradaRen.UI.Controls.TaskCreate;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DradaRen.Tests
{
    /// <summary>
    /// The data manager on a temporary database: paging and filters, the exports, formatting, deleting,
    /// replacing and removing repeats, each driven through the control, its menus and its dialogs.
    /// </summary>
    public class DataManagerTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DbHelper db = TestDb.Create();
        readonly Guid taskA = Guid.NewGuid(), taskB = Guid.NewGuid(), group = Guid.NewGuid();
        readonly Form form = new Form();
        readonly DataManagerControlEx ctl = new DataManagerControlEx { Dock = DockStyle.Fill };
        readonly string exportDir = Path.Combine(Path.GetTempPath(), "dradaren-export-" + Guid.NewGuid().ToString("N"));

        /// <summary>Seven records of task A (SortID 1,3,...,13) interleaved with six of task B; A is shown, 3 rows a page.</summary>
        public DataManagerTests()
        {
            string[][] a = {
                new[] { "甲公司", "138-0013-8000", "010-1111 2222", "a@x.com", "10001", "张三", "软件" },
                new[] { "乙公司", "", "010-3333", "bad-mail", "", "李四", "贸易" },
                new[] { "丙公司", "139 0000 1111", "", "c@x.com", "10003", "", "软件" },
                new[] { "丁公司", "12345", "021-5555-6666", "", "20004", "赵六", "物流" },
                new[] { "戊公司", "138-0013-8000", "", "e@x.com", "", "钱七", "软件开发" },
                new[] { "己公司", "", "", "", "", "", "贸易" },
                new[] { "庚公司", "137-1234-5678", "0755-888", "g@x.com", "30007", "孙九", "" } };
            foreach (string[] r in a)
            {
                Insert(taskA, r);
                Insert(taskB, new[] { "别的公司", "138-0000-0000", "010-0000", "b@x.com", "99999", "王五", "软件" });
            }
            DataOperator.ExportDirectory = exportDir;
            ctl.GetType().GetField("pageSize", Private).SetValue(ctl, 3);
            form.Controls.Add(ctl);
            form.Show();
            ctl.LoadTaskData(taskA);
            Pump();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            if (Directory.Exists(exportDir))
                Directory.Delete(exportDir, true);
        }

        void Insert(Guid task, string[] r)
        {
            db.ExecuteNonQuery("INSERT INTO CompanyInfo (CompTaskID, CompGroupID, Exported, AddTime, CompName, CompMobilePhone, CompFax, CompMail, CompQQ, CompLinkMan, CompProduct)"
                + " VALUES (?,?,?,?,?,?,?,?,?,?,?)", task, task == taskA ? group : Guid.Empty, false, DateTime.Now, r[0], r[1], r[2], r[3], r[4], r[5], r[6]);
        }

        T Get<T>(string name)
        {
            return Fields.Get<T>(ctl, name);
        }

        /// <summary>Lets the workers finish and their completions (and the reload they start) run.</summary>
        void Pump()
        {
            string[] workers = { "loadDataWorker", "formatWorker", "deleteWorker", "delRepeatWorker", "replaceWorker" };
            DateTime start = DateTime.Now;
            do
                Application.DoEvents();
            while ((Get<Panel>("pnlLoading").Visible || workers.Any(w => Get<BackgroundWorker>(w).IsBusy)) && (DateTime.Now - start).TotalSeconds < 20);
        }

        void Click(string name)
        {
            object item = Get<object>(name);
            (item as ToolStripMenuItem)?.PerformClick();
            (item as Button)?.PerformClick();
            Pump();
        }

        List<int> GridIDs()
        {
            return Get<DataGridView>("dgvScene").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["SortID"].Value)).ToList();
        }

        DataTable Rows(Guid task)
        {
            return db.FillTable("SELECT * FROM CompanyInfo WHERE CompTaskID = ? ORDER BY SortID", task);
        }

        /// <summary>Runs the action on the first shown form of type T while the control's modal dialog is open.</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (frm == null) return;
                timer.Stop();
                act(frm);
            };
            timer.Start();
        }

        static void SetField(object o, Type type, string name, object value)
        {
            type.GetField(name, Private).SetValue(o, value);
        }

        [Fact]
        public void PagingWalksTheTaskRecordsBySortID()
        {
            Assert.Equal(new[] { 1, 3, 5 }, GridIDs());
            Assert.Equal("共 7 条记录", Get<Label>("labRecords").Text);
            Assert.Equal("第 1 / 3 页", Get<Label>("labPageNo").Text);
            Click("btnNextPage");
            Assert.Equal(new[] { 7, 9, 11 }, GridIDs());
            Click("btnNextPage");
            Click("btnNextPage");
            Assert.Equal(new[] { 13 }, GridIDs());
            Assert.Equal("第 3 / 3 页", Get<Label>("labPageNo").Text);
            Click("btnPreviousPage");
            Assert.Equal(new[] { 7, 9, 11 }, GridIDs());
            Click("btnLastPage");
            Assert.Equal(new[] { 13 }, GridIDs());
            Click("btnFirstPage");
            Click("btnPreviousPage");
            Assert.Equal(new[] { 1, 3, 5 }, GridIDs());
            Assert.Equal("第 1 / 3 页", Get<Label>("labPageNo").Text);
        }

        [Fact]
        public void FiltersNarrowTheRowsAndAnEmptyWordShowsAll()
        {
            MyTextBoxEx_Text("软件");
            Click("btnNextPage");
            Assert.Equal(new[] { 1, 5, 9 }, GridIDs());
            Assert.Equal("共 3 条记录", Get<Label>("labRecords").Text);

            MyTextBoxEx_Text("");
            Get<DradaRen.UI.Controls.MyRadioButton.CheckButton>("chkHasMobile").Checked = true;
            Get<TextBox>("txtCompName").Text = "公司";
            Click("btnFirstPage");
            Assert.Equal("共 5 条记录", Get<Label>("labRecords").Text);
            Assert.Equal(new[] { 1, 5, 7 }, GridIDs());

            Get<DradaRen.UI.Controls.MyRadioButton.CheckButton>("chkHasMobile").Checked = false;
            Get<TextBox>("txtCompName").Text = "";
            Click("btnFirstPage");
            Assert.Equal("共 7 条记录", Get<Label>("labRecords").Text);
        }

        /// <summary>Types into txtFilteWord and presses its button, which goes to the first page.</summary>
        void MyTextBoxEx_Text(string text)
        {
            object box = Get<object>("txtFilteWord");
            ((TextBox)box.GetType().GetField("textBox1", Private).GetValue(box)).Text = text;
            ((Button)box.GetType().GetField("button1", Private).GetValue(box)).PerformClick();
            Pump();
        }

        [Fact]
        public void ExcelExportWritesOneSheetPerRecordPreSheetAndMarksRowsExported()
        {
            int old = DataOperator.RecordPreSheet;
            DataOperator.RecordPreSheet = 3;
            try { Click("tsmExportExcel"); }
            finally { DataOperator.RecordPreSheet = old; }
            string file = Directory.GetFiles(exportDir, "*.xls").Single();
            HSSFWorkbook book;
            using (FileStream stream = File.OpenRead(file))
                book = new HSSFWorkbook(stream);
            Assert.Equal(3, book.NumberOfSheets);
            IRow header = book.GetSheetAt(0).GetRow(0);
            Assert.Equal("企业名称", header.GetCell(0).StringCellValue);
            Assert.Equal("联系手机", header.GetCell(3).StringCellValue);
            Assert.Equal("甲公司", book.GetSheetAt(0).GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("138-0013-8000", book.GetSheetAt(0).GetRow(1).GetCell(3).StringCellValue);
            Assert.Equal(new[] { 3, 3, 1 }, Enumerable.Range(0, 3).Select(i => book.GetSheetAt(i).LastRowNum));
            Assert.Equal("庚公司", book.GetSheetAt(2).GetRow(1).GetCell(0).StringCellValue);
            Assert.All(Rows(taskA).Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["Exported"])));
            Assert.All(Rows(taskB).Rows.Cast<DataRow>(), r => Assert.False(Convert.ToBoolean(r["Exported"])));

            // 综合导出 → 导出Excel writes the same header row
            WhenShown<ExportFrm>(frm => ((Button)typeof(ExportFrm).GetField("btnExportExcel", Private).GetValue(frm)).PerformClick());
            Click("btnExportSet");
            Assert.Equal(Header(file), Header(Directory.GetFiles(exportDir, "*.xls").Single(f => f != file)));
        }

        static string[] Header(string file)
        {
            using (FileStream stream = File.OpenRead(file))
                return new HSSFWorkbook(stream).GetSheetAt(0).GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
        }

        [Theory]
        [InlineData("tsmExportMobile", "138-0013-8000|139 0000 1111|12345|138-0013-8000|137-1234-5678")]
        [InlineData("tsmExportFax", "010-1111 2222|010-3333|021-5555-6666|0755-888")]
        [InlineData("tsmExportEmail", "a@x.com|bad-mail|c@x.com|e@x.com|g@x.com")]
        [InlineData("tsmExportQQ", "10001|10003|20004|30007")]
        public void TextExportsWriteOneNonEmptyValuePerLine(string menu, string expected)
        {
            Click(menu);
            Click(menu);
            string[] files = Directory.GetFiles(exportDir, "*.txt");
            Assert.Equal(2, files.Length);
            Assert.All(files, f => Assert.Equal(expected.Split('|'), File.ReadAllLines(f)));
        }

        [Fact]
        public void ExportDialogOptionsFormatDropInvalidAddLinkManAndSkipExported()
        {
            db.ExecuteNonQuery("UPDATE CompanyInfo SET Exported = ? WHERE SortID = ?", true, 9);
            WhenShown<ExportFrm>(frm =>
            {
                foreach (string chk in new[] { "chkFormatMobile", "chkExportMobileWithLinkMan", "chkDeleteInvalidMobile", "chkOnlyExportNoExported" })
                    ((CheckBox)typeof(ExportFrm).GetField(chk, Private).GetValue(frm)).Checked = true;
                ((Button)typeof(ExportFrm).GetField("btnExportMobile", Private).GetValue(frm)).PerformClick();
            });
            Click("btnExportSet");
            string file = Directory.GetFiles(exportDir).Single();
            Assert.Equal(new[] { "13800138000\t张三", "13900001111\t", "13712345678\t孙九" }, File.ReadAllLines(file));
            Assert.Equal(new[] { 1, 5, 7, 9, 13 }, Rows(taskA).Rows.Cast<DataRow>().Where(r => Convert.ToBoolean(r["Exported"])).Select(r => Convert.ToInt32(r["SortID"])));
        }

        [Fact]
        public void FormatNumberStripsDashesAndSpacesFromThatFieldOfThatTaskOnly()
        {
            Click("TsmFormatMobile");
            DataTable a = Rows(taskA);
            Assert.Equal("13800138000", a.Rows[0]["CompMobilePhone"]);
            Assert.Equal("13900001111", a.Rows[2]["CompMobilePhone"]);
            Assert.Equal("010-1111 2222", a.Rows[0]["CompFax"]);
            Assert.Equal("138-0000-0000", Rows(taskB).Rows[0]["CompMobilePhone"]);

            DataOperator.FormatNumber("CompFax", group, true);
            Assert.Equal("01011112222", Rows(taskA).Rows[0]["CompFax"]);
            Assert.Equal("010-0000", Rows(taskB).Rows[0]["CompFax"]);
        }

        [Fact]
        public void DeleteSelectedCurrentPageAndAllRemoveExactlyThoseRows()
        {
            DataGridView grid = Get<DataGridView>("dgvScene");
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Click("tsmDeleteSelected");
            Assert.Equal(new[] { 1, 5, 7, 9, 11, 13 }, Rows(taskA).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SortID"])));
            Click("btnNextPage");
            Click("tsmDeleteCurPage");
            Assert.Equal(new[] { 1, 5, 7 }, Rows(taskA).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SortID"])));
            Assert.Equal(new[] { 1, 5, 7 }, GridIDs());
            Click("tsmDeleteAll");
            Assert.Empty(Rows(taskA).Rows);
            Assert.Empty(GridIDs());
            Assert.Equal(7, Rows(taskB).Rows.Count);
        }

        /// <summary>Opens ReplaceContentFrm from the control, fills it and presses the named button.</summary>
        void RunReplaceDialog(string field, string method, string find, string target, string button)
        {
            WhenShown<ReplaceContentFrm>(frm =>
            {
                Type t = typeof(ReplaceContentFrm);
                foreach (var pick in new[] { Tuple.Create("optReplaceField", (object)field), Tuple.Create("optReplaceMethod", (object)method), Tuple.Create("optDeleteRepeatField", (object)field) })
                    SetField(t.GetField(pick.Item1, Private).GetValue(frm), typeof(MyDownButtonBase), "editValue", pick.Item2);
                ((TextBox)t.GetField("txtFind", Private).GetValue(frm)).Text = find;
                ((TextBox)t.GetField("txtTarget", Private).GetValue(frm)).Text = target;
                ((Button)t.GetField(button, Private).GetValue(frm)).PerformClick();
            });
            Click("btnReplace");
        }

        [Fact]
        public void ReplaceAndDeleteRepeatChangeOnlyTheTaskRowsTheyShould()
        {
            RunReplaceDialog("CompProduct", "0", "软件", "IT", "btnReplace");
            Assert.Equal(new[] { "IT", "贸易", "IT", "物流", "IT开发", "贸易", "" }, Rows(taskA).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CompProduct"])));
            RunReplaceDialog("CompProduct", "1", "IT", "信息", "btnReplace");
            Assert.Equal(new[] { "信息", "贸易", "信息", "物流", "信息", "贸易", "" }, Rows(taskA).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CompProduct"])));
            Assert.All(Rows(taskB).Rows.Cast<DataRow>(), r => Assert.Equal("软件", r["CompProduct"]));

            RunReplaceDialog("CompMobilePhone", "0", "", "", "btnDeleteRepeat");
            Assert.Equal(new[] { 1, 3, 5, 7, 11, 13 }, Rows(taskA).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SortID"])));
            Assert.Equal(7, Rows(taskB).Rows.Count);
            Assert.Equal("共 6 条记录", Get<Label>("labRecords").Text);
        }
    }
}
