using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls {

    /// <summary>
    /// 报告自动修复状态的控件
    /// </summary>
    public class DisplayTaskControl : System.Windows.Forms.UserControl {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread by default, so an Elapsed
        /// handler that touches this control's labels or pictures must marshal the call to the UI
        /// thread.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// An int that starts at 0 until assigned.
        /// </summary>
        private int defaultHeight;
        private bool visibled;

        /// <summary>
        /// 获取bool状态值得布尔值表示看不见
        /// </summary>
        public bool Visibled { get { return visibled; } }


        /// <summary>
        /// Starts as DockStyle.None, the first value of the enum, until assigned.
        /// </summary>
        private DockStyle currentDockStyle;
        /// <summary>
        /// The Load handler has an empty body, so loading the control does no work here.
        /// </summary>
        private void DisplayTaskControl_Load( object sender, EventArgs e ) {
        }

        /// <summary>
        /// Both properties read label1 each time they are called, so they reflect the label's
        /// current font and color. Neither has a setter, so styling has to be done on the label
        /// itself.
        /// </summary>
        public Font TitleFont { get { return this.label1.Font; } }
        public Color TitleForeColor { get { return this.label1.ForeColor; } }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;

        public DisplayTaskControl() {
            InitializeComponent();
        }

        /// <summary>
        /// 创建显示消息的标签与图标（画出的占位图）
        /// </summary>
        private void InitializeComponent() {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.pictureBox1.Location = new Point( 6, 6 );
            this.pictureBox1.Size = new Size( 20, 20 );
            this.pictureBox1.Paint += ( s, e ) => e.Graphics.FillEllipse( Brushes.Orange, 2, 2, 15, 15 );
            this.label1.AutoSize = true;
            this.label1.Location = new Point( 30, 8 );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.label1 );
            this.Size = new Size( 300, 32 );
            this.Load += new System.EventHandler( this.DisplayTaskControl_Load );
            this.ResumeLayout( false );
        }
    }
}
