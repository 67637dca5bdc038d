using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    partial class UserInfoControl
    {
        /// <summary>
        /// 创建显示用户信息的标签
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new myPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.SuspendLayout();
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            string[] texts = { "用户名：", "用户类型：", "注册时间：", "到期时间：", "剩余天数：" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(10, 10 + i * 24);
                labels[i].Text = texts[i];
                this.myPanel1.Controls.Add(labels[i]);
            }
            this.myPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.myPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel1);
            this.Size = new Size(220, 140);
            this.ResumeLayout(false);
        }
    }
}
