using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.OutPutDatas;
using DradaRen.Module;
using DradaRen.UI.Controls.Dialog;
using DradaRen.UI.Controls.TaskCreate;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DradaRen.UI.Controls
{
    /// <summary>
    /// 数据操作类：企业数据表（TaskManager.DefaultDataTableName）的查询、格式化、删除、替换与导出，值都以参数传入
    /// </summary>
    public partial class DataOperator
    {
        #region 字段

        /// <summary>
        /// 每个工作表导出的记录数（xls每表最多65536行，含标题行）
        /// </summary>
        private static int recordPreSheet = 65535;
        /// <summary>
        /// 每个工作表导出的记录数
        /// </summary>
        public static int RecordPreSheet
        {
            get { return recordPreSheet; }
            set { recordPreSheet = value; }
        }

        /// <summary>
        /// 导出文件所在的文件夹
        /// </summary>
        private static string exportDirectory = Path.Combine(DirectoryHelper.CurrentPath, "Export");
        /// <summary>
        /// 导出文件所在的文件夹
        /// </summary>
        public static string ExportDirectory
        {
            get { return exportDirectory; }
            set { exportDirectory = value; }
        }

        /// <summary>
        /// 企业信息各字段的规则，按字段编号排序
        /// </summary>
        public static List<RuleAttribute> GetRules()
        {
            List<RuleAttribute> rules = new List<RuleAttribute>();
            foreach (PropertyInfo property in typeof(CompanyInfo).GetProperties())
            {
                RuleAttribute rule = (RuleAttribute)Attribute.GetCustomAttribute(property, typeof(RuleAttribute));
                if (rule != null)
                    rules.Add(rule);
            }
            rules.Sort(delegate(RuleAttribute a, RuleAttribute b) { return a.FieldIndex.CompareTo(b.FieldIndex); });
            return rules;
        }

        /// <summary>
        /// 企业信息中可匹配内容的字段（数据库字段名与中文名），按字段编号排序
        /// </summary>
        public static List<BindingItem> GetMatchFields()
        {
            List<BindingItem> fields = new List<BindingItem>();
            foreach (RuleAttribute rule in GetRules())
                if (rule.CanMatch)
                    fields.Add(new BindingItem(rule.DbFieldName, rule.ChinaName));
            return fields;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 任务（或组）与筛选条件组成的WHERE子句，参数值依次加入args。
        /// 字段名为空的条目是筛选框的关键字，匹配任一可搜索（CanMatch）字段
        /// </summary>
        private static string BuildWhere(Guid id, bool byGroup, List<DataFilterItem> filters, List<object> args)
        {
            StringBuilder where = new StringBuilder(byGroup ? " WHERE CompGroupID = ?" : " WHERE CompTaskID = ?");
            args.Add(id);
            foreach (DataFilterItem item in filters ?? new List<DataFilterItem>())
            {
                if (item.FieldName == null)
                {
                    List<string> fields = new List<string>();
                    foreach (RuleAttribute rule in GetRules())
                    {
                        if (!rule.CanMatch) continue;
                        fields.Add(rule.DbFieldName + " LIKE ?");
                        args.Add("%" + item.FieldValue + "%");
                    }
                    where.Append(" AND (" + string.Join(" OR ", fields.ToArray()) + ")");
                }
                else if (item.Method == DataFilterMethod.NoEmpty)
                    where.Append(" AND " + item.FieldName + " IS NOT NULL AND " + item.FieldName + " <> ''");
                else if (item.Method == DataFilterMethod.Like)
                {
                    where.Append(" AND " + item.FieldName + " LIKE ?");
                    args.Add("%" + item.FieldValue + "%");
                }
                else if (item.Method == DataFilterMethod.Equals)
                {
                    where.Append(" AND " + item.FieldName + " = ?");
                    args.Add(item.FieldValue);
                }
            }
            return where.ToString();
        }

        /// <summary>
        /// 按SortID分页加载一页数据：总条数、页号、本页的最小与最大SortID写回state
        /// </summary>
        public static void LoadRecords(Guid id, bool byGroup, CompanyDataLoadedState state)
        {
            List<object> args = new List<object>();
            string sql = "SELECT * FROM " + TaskManager.DefaultDataTableName + BuildWhere(id, byGroup, state.DataFilterItems, args);
            state.TotalRecordNum = Convert.ToInt32(TaskManager.Db.ExecuteScalar(sql.Replace("SELECT *", "SELECT COUNT(*)"), args.ToArray()));
            int pageNum = Math.Max(1, (state.TotalRecordNum + state.RecordPrePage - 1) / state.RecordPrePage);
            int size = state.RecordPrePage;
            PageNoType type = state.TargetPageType;
            if (type == PageNoType.NextPage && state.CurrentPageNO >= pageNum)
                type = PageNoType.LastPage;
            if (type == PageNoType.PreviousPage && state.CurrentPageNO <= 1)
                type = PageNoType.FirstPage;
            switch (type)
            {
                case PageNoType.FirstPage:
                    sql += " ORDER BY SortID LIMIT ?";
                    state.CurrentPageNO = 1;
                    break;
                case PageNoType.NextPage:
                    sql += " AND SortID > ? ORDER BY SortID LIMIT ?";
                    args.Add(state.MaxSortID);
                    state.CurrentPageNO++;
                    break;
                case PageNoType.PreviousPage:
                    sql = "SELECT * FROM (" + sql + " AND SortID < ? ORDER BY SortID DESC LIMIT ?) ORDER BY SortID";
                    args.Add(state.MinSortID);
                    state.CurrentPageNO--;
                    break;
                default:
                    sql = "SELECT * FROM (" + sql + " ORDER BY SortID DESC LIMIT ?) ORDER BY SortID";
                    size = state.TotalRecordNum - (pageNum - 1) * state.RecordPrePage;
                    state.CurrentPageNO = pageNum;
                    break;
            }
            args.Add(size);
            state.Table = TaskManager.Db.FillTable(sql, args.ToArray());
            if (state.Table.Rows.Count > 0)
            {
                state.MinSortID = Convert.ToInt32(state.Table.Rows[0]["SortID"]);
                state.MaxSortID = Convert.ToInt32(state.Table.Rows[state.Table.Rows.Count - 1]["SortID"]);
            }
            state.IsLoaded = true;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 格式化号码字段，去除“-”“ ”；byGroup为true时id是组编号（CompGroupID）
        /// </summary>
        public static void FormatNumber(string fieldName, Guid id, bool byGroup)
        {
            TaskManager.Db.ExecuteNonQuery("UPDATE " + TaskManager.DefaultDataTableName + " SET " + fieldName + " = REPLACE(REPLACE("
                + fieldName + ", ?, ?), ?, ?)" + BuildWhere(id, byGroup, null, new List<object>()), "-", "", " ", "", id);
        }

        /// <summary>
        /// 删除指定SortID的记录
        /// </summary>
        public static int DeleteRecords(List<int> sortIDs)
        {
            if (sortIDs.Count == 0)
                return 0;
            string marks = string.Join(",", sortIDs.ConvertAll(delegate(int i) { return "?"; }).ToArray());
            return TaskManager.Db.ExecuteNonQuery("DELETE FROM " + TaskManager.DefaultDataTableName + " WHERE SortID IN (" + marks + ")",
                sortIDs.ConvertAll(delegate(int i) { return (object)i; }).ToArray());
        }

        /// <summary>
        /// 删除任务（或组）的全部记录
        /// </summary>
        public static int DeleteRecords(Guid id, bool byGroup)
        {
            List<object> args = new List<object>();
            return TaskManager.Db.ExecuteNonQuery("DELETE FROM " + TaskManager.DefaultDataTableName + BuildWhere(id, byGroup, null, args), args.ToArray());
        }

        /// <summary>
        /// 删除字段值重复的记录，每个值保留SortID最小的一条；空值不算重复
        /// </summary>
        public static int DeleteRepeat(string fieldName, Guid id, bool byGroup)
        {
            List<object> args = new List<object>();
            string where = BuildWhere(id, byGroup, null, args);
            args.Add(id);
            return TaskManager.Db.ExecuteNonQuery("DELETE FROM " + TaskManager.DefaultDataTableName + where + " AND " + fieldName + " IS NOT NULL AND "
                + fieldName + " <> '' AND SortID NOT IN (SELECT MIN(SortID) FROM " + TaskManager.DefaultDataTableName + where + " GROUP BY " + fieldName + ")", args.ToArray());
        }

        /// <summary>
        /// 替换字段内容：replaceMethod为0时把查找到的内容替换为target，为1时把含有find的整个字段替换为target
        /// </summary>
        public static int Replace(string fieldName, string find, string target, int replaceMethod, Guid id, bool byGroup)
        {
            List<object> args = new List<object>();
            args.Add(target);
            if (replaceMethod == 0)
                args.Insert(0, find);
            string set = replaceMethod == 0 ? "REPLACE(" + fieldName + ", ?, ?)" : "?";
            string where = BuildWhere(id, byGroup, null, args);
            args.Add("%" + find + "%");
            return TaskManager.Db.ExecuteNonQuery("UPDATE " + TaskManager.DefaultDataTableName + " SET " + fieldName + " = " + set + where
                + " AND " + fieldName + " LIKE ?", args.ToArray());
        }

        #endregion

        #region 导出

        /// <summary>
        /// 按导出状态把任务（或组）的记录写入文件：Excel每RecordPreSheet条一个工作表，文本文件每行一个号码（邮箱、QQ），
        /// 导出的记录随后标记为已经导出
        /// </summary>
        internal static ExportFileCompletedEventArgs ExportRecords(Guid id, bool byGroup, ExportDataState state)
        {
            string[] numberFields = { null, "CompMobilePhone", "CompFax", "CompMail", "CompQQ" };
            string field = numberFields[(int)state.ExprotType];
            List<DataFilterItem> filters = new List<DataFilterItem>(state.Filters ?? new List<DataFilterItem>());
            if (field != null)
                filters.Add(new DataFilterItem { FieldName = field, Method = DataFilterMethod.NoEmpty });
            if (state.ExportOption.OnlyExportNoExported)
                filters.Add(new DataFilterItem { FieldName = "Exported", Method = DataFilterMethod.Equals, FieldValue = false });
            List<object> args = new List<object>();
            args.Add(true);
            string where = BuildWhere(id, byGroup, filters, args);
            DataTable table = TaskManager.Db.FillTable("SELECT * FROM " + TaskManager.DefaultDataTableName + where + " ORDER BY SortID", args.GetRange(1, args.Count - 1).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(state.FileName));
            if (field == null)
                WriteExcel(state, table);
            else
                WriteText(state, table, field);
            TaskManager.Db.ExecuteNonQuery("UPDATE " + TaskManager.DefaultDataTableName + " SET Exported = ?" + where, args.ToArray());
            return new ExportFileCompletedEventArgs(state.FileName, state.SheetNum, state.TotalRecord, recordPreSheet);
        }

        /// <summary>
        /// 写xls文件，标题行为字段的中文名称
        /// </summary>
        private static void WriteExcel(ExportDataState state, DataTable table)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            state.TotalRecord = table.Rows.Count;
            state.SheetNum = Math.Max(1, (table.Rows.Count + recordPreSheet - 1) / recordPreSheet);
            for (int s = 0; s < state.SheetNum; s++)
            {
                ISheet sheet = book.CreateSheet("Sheet" + (s + 1));
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < state.ExportFields.Count; c++)
                    header.CreateCell(c).SetCellValue(state.ExportFields[c].ChinaName);
                for (int r = s * recordPreSheet; r < Math.Min(table.Rows.Count, (s + 1) * recordPreSheet); r++)
                {
                    IRow row = sheet.CreateRow(r - s * recordPreSheet + 1);
                    for (int c = 0; c < state.ExportFields.Count; c++)
                        row.CreateCell(c).SetCellValue(Convert.ToString(table.Rows[r][state.ExportFields[c].DbFieldName]));
                }
            }
            using (FileStream stream = File.Create(state.FileName))
                book.Write(stream);
        }

        /// <summary>
        /// 写文本文件，每行一个号码，可附联系人或企业名称，可格式化并去掉无效的号码
        /// </summary>
        private static void WriteText(ExportDataState state, DataTable table, string field)
        {
            string[] patterns = { null, @"^1\d{10}$", @"^[\d\-+() ]{7,20}$", @"^[\w.\-]+@[\w\-]+(\.[\w\-]+)+$", @"^[1-9]\d{4,10}$" };
            ExportFrm.ExportOption option = state.ExportOption;
            List<string> lines = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                foreach (string item in Convert.ToString(row[field]).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string value = option.IsFormat ? item.Replace("-", "").Replace(" ", "") : item.Trim();
                    if (option.DeleteInvalidRecord && !Regex.IsMatch(value, patterns[(int)state.ExprotType]))
                        continue;
                    if (option.ExportWithLinkMan)
                        value += "\t" + row["CompLinkMan"];
                    if (option.ExportWithCompName)
                        value += "\t" + row["CompName"];
                    lines.Add(value);
                }
            }
            File.WriteAllLines(state.FileName, lines.ToArray(), Encoding.UTF8);
            state.TotalRecord = lines.Count;
            state.SheetNum = 0;
        }

        #endregion
    }
}
