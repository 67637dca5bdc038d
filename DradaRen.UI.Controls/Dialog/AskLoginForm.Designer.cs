using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Dialog
{
    partial class AskLoginForm
    {
        /// <summary>
        /// 创建并布置窗体上的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.msgFormHeaderControl1 = new MsgFormHeaderControl();
            this.myPanel1 = new myPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.myPanel2 = new myPanel();
            this.btnReg = new Button();
            this.btnLogin = new Button();
            this.SuspendLayout();
            this.msgFormHeaderControl1.Title = "提示";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Text = "您还没有登录。";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 48);
            this.label2.Text = "已有账号请登录，没有账号请先注册。";
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label2);
            this.btnReg.Location = new Point(150, 8);
            this.btnReg.Size = new Size(90, 28);
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            this.btnLogin.Location = new Point(250, 8);
            this.btnLogin.Size = new Size(90, 28);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 44;
            this.myPanel2.Controls.Add(this.btnReg);
            this.myPanel2.Controls.Add(this.btnLogin);
            this.ClientSize = new Size(360, 170);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.msgFormHeaderControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
