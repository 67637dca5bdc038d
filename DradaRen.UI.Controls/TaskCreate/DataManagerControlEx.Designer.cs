using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRen.Infrastructure;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class DataManagerControlEx
    {
        /// <summary>
        /// 筛选关键字输入框
        /// </summary>
        private MyTextBoxEx.MyTextBoxEx txtFilteWord;
        /// <summary>
        /// 加载、格式化、删除、删除重复、替换的后台线程
        /// </summary>
        private BackgroundWorker loadDataWorker;
        private BackgroundWorker formatWorker;
        private BackgroundWorker deleteWorker;
        private BackgroundWorker delRepeatWorker;
        private BackgroundWorker replaceWorker;

        /// <summary>
        /// 把控件自左向右排在面板上
        /// </summary>
        private void AddRow(Control parent, params Control[] controls)
        {
            int x = 6;
            foreach (Control control in controls)
            {
                control.Location = new Point(x, (parent.Height - control.Height) / 2);
                x += control.Width + 6;
                parent.Controls.Add(control);
            }
        }

        /// <summary>
        /// 新建按钮
        /// </summary>
        private Button NewButton(string text, int width, System.EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(width, 24);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// 新建“有某字段”筛选按钮，Tag为字段名
        /// </summary>
        private MyRadioButton.CheckButton NewCheck(string text, string fieldName)
        {
            MyRadioButton.CheckButton check = new MyRadioButton.CheckButton();
            check.Text = text;
            check.Tag = fieldName;
            check.Width = 70;
            return check;
        }

        /// <summary>
        /// 新建其他筛选的标签
        /// </summary>
        private Label NewLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            return label;
        }

        /// <summary>
        /// 新建其他筛选的输入框，Tag为字段名
        /// </summary>
        private TextBox NewFilterBox(string fieldName)
        {
            TextBox box = new TextBox();
            box.Tag = fieldName;
            box.Width = 110;
            return box;
        }

        /// <summary>
        /// 创建并布置控件：工具栏、筛选按钮、其他筛选、数据表格、翻页栏、菜单与后台线程；缺少的图片画成占位框
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.myPanel1 = new myPanel();
            this.myPanel3 = new myPanel();
            this.pnlOtherFilter = new myPanel();
            this.myPanel6 = new myPanel();
            this.dgvScene = new DataGridView();
            this.companyInfoBindingSource = new BindingSource(this.components);
            this.pnlLoading = new Panel();
            this.label1 = new Label();
            this.txtFilteWord = new MyTextBoxEx.MyTextBoxEx();
            this.btnExport = new PictureBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.loadDataWorker = new BackgroundWorker();
            this.formatWorker = new BackgroundWorker();
            this.deleteWorker = new BackgroundWorker();
            this.delRepeatWorker = new BackgroundWorker();
            this.replaceWorker = new BackgroundWorker();
            this.SuspendLayout();
            // 菜单
            this.tsmExportExcel = new ToolStripMenuItem("导出Excel", null, this.tsmExportExcel_Click);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsmExportMobile = new ToolStripMenuItem("导出手机", null, this.tsmExportMobile_Click);
            this.tsmExportFax = new ToolStripMenuItem("导出传真", null, this.tsmExportFax_Click);
            this.tsmExportEmail = new ToolStripMenuItem("导出邮箱", null, this.tsmExportEmail_Click);
            this.tsmExportQQ = new ToolStripMenuItem("导出QQ", null, this.tsmExportQQ_Click);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.综合导出ToolStripMenuItem = new ToolStripMenuItem("综合导出...", null, this.btnExportSet_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsmExportExcel, this.toolStripSeparator2, this.tsmExportMobile,
                this.tsmExportFax, this.tsmExportEmail, this.tsmExportQQ, this.toolStripSeparator1, this.综合导出ToolStripMenuItem });
            this.TsmFormatMobile = new ToolStripMenuItem("手机", null, this.TsmFormatMobile_Click);
            this.TsmFormatFax = new ToolStripMenuItem("传真", null, this.TsmFormatFax_Click);
            this.tsmFormatPhone = new ToolStripMenuItem("格式化号码", null, this.TsmFormatMobile, this.TsmFormatFax);
            this.tsmFormatEmail = new ToolStripMenuItem("格式化邮箱", null, this.tsmFormatEmail_Click);
            this.tsmFormatUrl = new ToolStripMenuItem("格式化网址", null, this.tsmFormatUrl_Click);
            this.tsmFormatZip = new ToolStripMenuItem("格式化邮编", null, this.tsmFormatZip_Click);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.tsmFormatPhone, this.tsmFormatEmail, this.tsmFormatUrl, this.tsmFormatZip });
            this.tsmDeleteSelected = new ToolStripMenuItem("删除选中记录", null, this.tsmDelete_Click);
            this.tsmDeleteCurPage = new ToolStripMenuItem("删除本页记录", null, this.tsmDelete_Click);
            this.tsmDeleteAll = new ToolStripMenuItem("删除全部记录", null, this.tsmDelete_Click);
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.tsmDeleteSelected, this.tsmDeleteCurPage, this.tsmDeleteAll });
            // 工具栏
            this.txtFilteWord.Width = 240;
            this.txtFilteWord.ButtonClick += this.txtFilteWord_ButtonClick;
            this.btnExport.Size = new Size(60, 24);
            this.btnExport.Tag = this.contextMenuStrip1;
            this.btnExport.Click += this.btnMenu_Click;
            this.btnExport.Paint += (s, e) => { e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 59, 23); TextRenderer.DrawText(e.Graphics, "导出 ▼", this.Font, new Rectangle(0, 0, 60, 24), Color.Black); };
            this.btnExportSet = NewButton("综合导出", 80, this.btnExportSet_Click);
            this.btnFormat = NewButton("格式化 ▼", 80, this.btnMenu_Click);
            this.btnFormat.Tag = this.contextMenuStrip2;
            this.btnDelete = NewButton("删除 ▼", 70, this.btnMenu_Click);
            this.btnDelete.Tag = this.contextMenuStrip3;
            this.btnReplace = NewButton("替换/删除重复", 110, this.btnReplace_Click);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            AddRow(this.myPanel1, this.txtFilteWord, this.btnExport, this.btnExportSet, this.btnFormat, this.btnDelete, this.btnReplace);
            // 筛选按钮：字段不为空
            this.chkHasMobile = NewCheck("有手机", "CompMobilePhone");
            this.chkHasPhone = NewCheck("有电话", "CompPhone");
            this.chkHasFax = NewCheck("有传真", "CompFax");
            this.chkHasEmail = NewCheck("有邮箱", "CompMail");
            this.chkHasQQ = NewCheck("有QQ", "CompQQ");
            this.chkHasLinkMan = NewCheck("有联系人", "CompLinkMan");
            this.chkHasJob = NewCheck("有职务", "CompJob");
            this.chkHasLegalPerson = NewCheck("有法人", "LegalPerson");
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Height = 26;
            AddRow(this.myPanel3, this.chkHasMobile, this.chkHasPhone, this.chkHasFax, this.chkHasEmail, this.chkHasQQ, this.chkHasLinkMan, this.chkHasJob, this.chkHasLegalPerson);
            // 其他筛选：字段包含
            this.label2 = NewLabel("企业名称");
            this.txtCompName = NewFilterBox("CompName");
            this.label3 = NewLabel("主营产品");
            this.txtProduct = NewFilterBox("CompProduct");
            this.label4 = NewLabel("企业地址");
            this.txtAddress = NewFilterBox("CompAddress");
            this.label5 = NewLabel("联系职务");
            this.txtJob = NewFilterBox("CompJob");
            this.label6 = NewLabel("企业介绍");
            this.txtDetail = NewFilterBox("CompDemo");
            this.pnlOtherFilter.Dock = DockStyle.Top;
            this.pnlOtherFilter.Height = 30;
            AddRow(this.pnlOtherFilter, this.label2, this.txtCompName, this.label3, this.txtProduct, this.label4, this.txtAddress, this.label5, this.txtJob, this.label6, this.txtDetail);
            // 数据表格：列名为字段的中文名称
            this.dgvScene.AutoGenerateColumns = false;
            foreach (RuleAttribute rule in DataOperator.GetRules())
            {
                DataGridViewColumn column = rule.FieldType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.DataPropertyName = column.Name = rule.DbFieldName;
                column.HeaderText = rule.ChinaName;
                this.dgvScene.Columns.Add(column);
            }
            this.dgvScene.DataSource = this.companyInfoBindingSource;
            this.dgvScene.Dock = DockStyle.Fill;
            this.dgvScene.ReadOnly = true;
            this.dgvScene.AllowUserToAddRows = false;
            this.dgvScene.AllowUserToDeleteRows = false;
            this.dgvScene.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvScene.RowHeadersWidth = 24;
            // 翻页栏
            this.labRecords = NewLabel("共 0 条记录");
            this.labRecords.AutoSize = false;
            this.labRecords.Width = 130;
            this.btnFirstPage = NewButton("首页", 60, this.btnPage_Click);
            this.btnFirstPage.Tag = PageNoType.FirstPage;
            this.btnPreviousPage = NewButton("上一页", 60, this.btnPage_Click);
            this.btnPreviousPage.Tag = PageNoType.PreviousPage;
            this.labPageNo = NewLabel("第 0 / 0 页");
            this.labPageNo.AutoSize = false;
            this.labPageNo.Width = 100;
            this.btnNextPage = NewButton("下一页", 60, this.btnPage_Click);
            this.btnNextPage.Tag = PageNoType.NextPage;
            this.btnLastPage = NewButton("末页", 60, this.btnPage_Click);
            this.btnLastPage.Tag = PageNoType.LastPage;
            this.myPanel6.Dock = DockStyle.Bottom;
            this.myPanel6.Height = 32;
            AddRow(this.myPanel6, this.labRecords, this.btnFirstPage, this.btnPreviousPage, this.labPageNo, this.btnNextPage, this.btnLastPage);
            // 加载提示
            this.label1.Text = "正在处理数据，请稍候...";
            this.label1.Dock = DockStyle.Fill;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlLoading.BorderStyle = BorderStyle.FixedSingle;
            this.pnlLoading.BackColor = Color.White;
            this.pnlLoading.Size = new Size(220, 50);
            this.pnlLoading.Location = new Point(340, 250);
            this.pnlLoading.Anchor = AnchorStyles.None;
            this.pnlLoading.Visible = false;
            this.pnlLoading.Controls.Add(this.label1);
            // 后台线程：完成时都经过 loadDataWorker_RunWorkerCompleted
            this.loadDataWorker.DoWork += this.loadDataWorker_DoWork;
            this.loadDataWorker.RunWorkerCompleted += this.loadDataWorker_RunWorkerCompleted;
            this.formatWorker.DoWork += this.formatWorker_DoWork;
            this.formatWorker.RunWorkerCompleted += this.formatWorker_RunWorkerCompleted;
            this.deleteWorker.DoWork += this.deleteWorker_DoWork;
            this.deleteWorker.RunWorkerCompleted += this.deleteWorker_RunWorkerCompleted;
            this.delRepeatWorker.DoWork += this.delRepeatWorker_DoWork;
            this.delRepeatWorker.RunWorkerCompleted += this.delRepeatWorker_RunWorkerCompleted;
            this.replaceWorker.DoWork += this.replaceWorker_DoWork;
            this.replaceWorker.RunWorkerCompleted += this.replaceWorker_RunWorkerCompleted;
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.dgvScene);
            this.Controls.Add(this.pnlOtherFilter);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel6);
            this.Size = new Size(900, 600);
            this.ResumeLayout(false);
        }
    }
}
