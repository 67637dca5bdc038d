using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class SearchControl
    {
        public SearchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建按钮行、分类选择框和现场数据表
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.btnStop = new PictureBox();
            this.picRunning = new PictureBox();
            this.btnDelRepeat = new Button();
            this.btnSpeed = new Button();
            this.btnChangeSite = new Button();
            this.flpSearchOption = new FlowLayoutPanel();
            this.oddCatagory = new OptionDropDownControl();
            this.oddSubCatagory = new OptionDropDownControl();
            this.oddSubSubCatagory = new OptionDropDownControl();
            this.companyInfoBindingSource = new BindingSource(this.components);
            this.dgvScene = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvScene).BeginInit();
            this.SuspendLayout();
            // 按钮行（无图片：停止按钮画成带字的方框）
            this.btnStop.Bounds = new Rectangle(8, 6, 60, 24);
            this.btnStop.BorderStyle = BorderStyle.FixedSingle;
            this.btnStop.Paint += (sender, e) => TextRenderer.DrawText(e.Graphics, "停止", this.Font, this.btnStop.ClientRectangle, Color.Black);
            this.btnStop.Click += this.btnStop_Click;
            this.picRunning.Bounds = new Rectangle(74, 10, 16, 16);
            this.picRunning.BorderStyle = BorderStyle.FixedSingle;
            this.picRunning.Visible = false;
            this.btnChangeSite.Text = "选择站点";
            this.btnChangeSite.Bounds = new Rectangle(96, 6, 80, 24);
            this.btnChangeSite.Click += this.btnChangeSite_Click;
            this.btnDelRepeat.Text = "删除重复";
            this.btnDelRepeat.Bounds = new Rectangle(182, 6, 80, 24);
            this.btnDelRepeat.Visible = false;
            this.btnDelRepeat.Click += this.btnDelRepeat_Click;
            this.btnSpeed.Text = "搜索速度";
            this.btnSpeed.Bounds = new Rectangle(268, 6, 80, 24);
            this.btnSpeed.Visible = false;
            this.btnSpeed.Click += this.btnSpeed_Click;
            this.panel1.Controls.AddRange(new Control[] { this.btnStop, this.picRunning, this.btnChangeSite, this.btnDelRepeat, this.btnSpeed });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 36;
            // 分类选择框
            this.oddCatagory.Text = "行业";
            this.oddSubCatagory.Text = "主营";
            this.oddSubSubCatagory.Text = "产品";
            this.oddCatagory.Size = this.oddSubCatagory.Size = this.oddSubSubCatagory.Size = new Size(120, 24);
            this.flpSearchOption.Controls.AddRange(new Control[] { this.oddCatagory, this.oddSubCatagory, this.oddSubSubCatagory });
            this.flpSearchOption.Dock = DockStyle.Top;
            this.flpSearchOption.Height = 34;
            // 现场数据
            this.dgvScene.DataSource = this.companyInfoBindingSource;
            this.dgvScene.Dock = DockStyle.Fill;
            this.dgvScene.CellDoubleClick += this.dgvScene_CellDoubleClick;
            this.Controls.Add(this.dgvScene);
            this.Controls.Add(this.flpSearchOption);
            this.Controls.Add(this.panel1);
            this.Size = new Size(680, 400);
            ((System.ComponentModel.ISupportInitialize)this.dgvScene).EndInit();
            this.ResumeLayout(false);
        }
    }
}
