using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DradaRen.UI.Controls.Dialog;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class DataManagerControlEx
    {
        public DataManagerControlEx()
        {
            InitializeComponent();
        }

        #region 数据加载

        /// <summary>
        /// 显示一个任务的数据（主界面按任务的数据按钮时调用），从第一页开始
        /// </summary>
        public void LoadTaskData(Guid taskID)
        {
            currentTaskID = taskID;
            NavigationTo(PageNoType.FirstPage);
        }

        /// <summary>
        /// loadDataByTask为0时按任务编号（CompTaskID），否则按组编号（CompGroupID）取数据
        /// </summary>
        private bool ByGroup
        {
            get { return loadDataByTask != 0; }
        }

        /// <summary>
        /// 当前的任务编号或组编号
        /// </summary>
        private Guid CurrentID
        {
            get { return ByGroup ? currentGroupID : currentTaskID; }
        }

        /// <summary>
        /// 筛选条件：筛选框关键字匹配可搜索字段，“有”按钮要求字段不为空，其他筛选框要求字段包含输入的内容
        /// </summary>
        private List<DataFilterItem> GetFilters()
        {
            List<DataFilterItem> filters = new List<DataFilterItem>();
            if (txtFilteWord.Text.Trim() != "")
                filters.Add(new DataFilterItem { Method = DataFilterMethod.Like, FieldValue = txtFilteWord.Text.Trim() });
            foreach (MyRadioButton.CheckButton check in new MyRadioButton.CheckButton[] { chkHasMobile, chkHasPhone, chkHasFax, chkHasEmail, chkHasQQ, chkHasLinkMan, chkHasJob, chkHasLegalPerson })
                if (check.Checked)
                    filters.Add(new DataFilterItem { FieldName = (string)check.Tag, Method = DataFilterMethod.NoEmpty });
            foreach (TextBox box in new TextBox[] { txtCompName, txtProduct, txtAddress, txtJob, txtDetail })
                if (box.Text.Trim() != "")
                    filters.Add(new DataFilterItem { FieldName = (string)box.Tag, Method = DataFilterMethod.Like, FieldValue = box.Text.Trim() });
            return filters;
        }

        /// <summary>
        /// 按筛选条件加载第一页、上一页、下一页或最后一页
        /// </summary>
        private void NavigationTo(PageNoType type)
        {
            if (loadDataWorker.IsBusy)
                return;
            navigationType = type;
            CompanyDataLoadedState state = new CompanyDataLoadedState(type, pageSize);
            state.DataFilterItems = GetFilters();
            state.MinSortID = minID;
            state.MaxSortID = maxID;
            state.CurrentPageNO = curPageNo;
            pnlLoading.Visible = true;
            loadDataWorker.RunWorkerAsync(state);
        }

        private void loadDataWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataOperator.LoadRecords(CurrentID, ByGroup, (CompanyDataLoadedState)e.Argument);
            e.Result = e.Argument;
        }

        /// <summary>
        /// 一页数据加载完毕时显示数据、记录数和页号；其他操作完成后从第一页重新加载
        /// </summary>
        private void loadDataWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlLoading.Visible = false;
            if (e.Error != null)
            {
                labRecords.Text = "操作失败：" + e.Error.Message;
                return;
            }
            CompanyDataLoadedState state = e.Result as CompanyDataLoadedState;
            if (state == null)
            {
                NavigationTo(PageNoType.FirstPage);
                return;
            }
            // 重新绑定表格，列按DataPropertyName取新表的值
            dgvScene.DataSource = null;
            companyInfoBindingSource.DataSource = state.Table;
            dgvScene.DataSource = companyInfoBindingSource;
            recordNum = state.TotalRecordNum;
            curPageNo = state.CurrentPageNO;
            minID = state.MinSortID;
            maxID = state.MaxSortID;
            labRecords.Text = "共 " + recordNum + " 条记录";
            labPageNo.Text = "第 " + curPageNo + " / " + Math.Max(1, (recordNum + pageSize - 1) / pageSize) + " 页";
        }

        /// <summary>
        /// 翻页按钮，Tag为页面跳转类型
        /// </summary>
        private void btnPage_Click(object sender, EventArgs e)
        {
            NavigationTo((PageNoType)((Control)sender).Tag);
        }

        /// <summary>
        /// 在按钮下方显示它Tag中的菜单
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            Control button = (Control)sender;
            ((ContextMenuStrip)button.Tag).Show(button, 0, button.Height);
        }

        #endregion

        #region 格式化、删除、替换

        /// <summary>
        /// 在后台格式化当前任务数据的号码字段
        /// </summary>
        private void FormatNumber(string fieldName)
        {
            if (formatWorker.IsBusy)
                return;
            pnlLoading.Visible = true;
            formatWorker.RunWorkerAsync(fieldName);
        }

        private void formatWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataOperator.FormatNumber((string)e.Argument, CurrentID, ByGroup);
        }

        /// <summary>
        /// 删除选中的记录、本页的记录或全部记录
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            if (deleteWorker.IsBusy)
                return;
            List<int> sortIDs = null;
            if (sender != tsmDeleteAll)
            {
                sortIDs = new List<int>();
                foreach (DataGridViewRow row in dgvScene.Rows)
                    if (sender == tsmDeleteCurPage || row.Selected)
                        sortIDs.Add(Convert.ToInt32(row.Cells["SortID"].Value));
            }
            pnlLoading.Visible = true;
            deleteWorker.RunWorkerAsync(sortIDs);
        }

        private void deleteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument == null)
                DataOperator.DeleteRecords(CurrentID, ByGroup);
            else
                DataOperator.DeleteRecords((List<int>)e.Argument);
        }

        /// <summary>
        /// 打开替换内容窗口，按其结果替换内容或删除重复记录
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            using (ReplaceContentFrm frm = new ReplaceContentFrm())
            {
                if (frm.ShowDialog(this) != DialogResult.OK || replaceWorker.IsBusy || delRepeatWorker.IsBusy)
                    return;
                pnlLoading.Visible = true;
                if (frm.ActiveType == 0)
                    replaceWorker.RunWorkerAsync(frm);
                else
                    delRepeatWorker.RunWorkerAsync(frm.DeleteRepeatField);
            }
        }

        private void replaceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ReplaceContentFrm frm = (ReplaceContentFrm)e.Argument;
            DataOperator.Replace(frm.ReplaceField, frm.Find, frm.Target, frm.ReplaceMethod, CurrentID, ByGroup);
        }

        private void delRepeatWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataOperator.DeleteRepeat((string)e.Argument, CurrentID, ByGroup);
        }

        #endregion

        #region 导出

        /// <summary>
        /// 快速导出：Excel按字段编号导出全部可搜索字段，文本文件导出原样的号码
        /// </summary>
        private ExportFileCompletedEventArgs FastExportRecords(ExportType type)
        {
            ExportFrm.ExportOption option = new ExportFrm.ExportOption();
            option.ExportDataType = type;
            option.ExportFields = DataOperator.GetMatchFields();
            option.DeleteInvalidRecord = false;
            return ExportRecords(option);
        }

        /// <summary>
        /// 综合导出：按导出窗口的选项导出
        /// </summary>
        private void btnExportSet_Click(object sender, EventArgs e)
        {
            using (ExportFrm frm = new ExportFrm())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    ExportRecords(frm.Option);
            }
        }

        /// <summary>
        /// 把当前任务符合筛选条件的数据导出到新文件（文件名带newFileIndex），并提示导出结果
        /// </summary>
        private ExportFileCompletedEventArgs ExportRecords(ExportFrm.ExportOption option)
        {
            string[] names = { "企业数据", "手机号码", "传真号码", "邮箱地址", "QQ号码" };
            ExportDataState state = new ExportDataState();
            state.ExprotType = option.ExportDataType;
            state.ExportOption = option;
            state.ExportFields = option.ExportFields;
            state.Filters = GetFilters();
            do
                state.FileName = Path.Combine(DataOperator.ExportDirectory, names[(int)option.ExportDataType] + "_" + DateTime.Now.ToString("yyyyMMdd") + "_"
                    + newFileIndex++ + (option.ExportDataType == ExportType.ExcelFile ? ".xls" : ".txt"));
            while (File.Exists(state.FileName));
            Cursor = Cursors.WaitCursor;
            ExportFileCompletedEventArgs args = DataOperator.ExportRecords(CurrentID, ByGroup, state);
            Cursor = Cursors.Default;
            MsgForm msg = new MsgForm();
            msg.Message = "已导出 " + args.TotalRecord + " 条记录到：" + args.FullFileName;
            msg.Show();
            NavigationTo(PageNoType.FirstPage);
            return args;
        }

        #endregion
    }
}
