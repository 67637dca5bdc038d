/*
 * A header bar control that holds images for the setting, minimise and close buttons in three
 * states each (normal, hover, click), plus normal and hover colours for a buy label, all as plain
 * settable properties. It also declares events for settings, about, database re-initialisation,
 * minimise, closing, buying and MianZe. The click handlers shown only forward minimise and close
 * clicks as WindowMin and SoftClosing. The window action itself is left to whoever subscribes.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 左上角头部搜索控件
    /// </summary>
    public partial class HeaderControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private myPanel pnlTitle;
        private System.Windows.Forms.PictureBox picSetting;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmSettong;
        private System.Windows.Forms.ToolStripMenuItem tsmReInitDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmAboutUs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// These are paired normal and hover colours for the buy label; the owner assigns both
        /// through the properties below.
        /// </summary>
        private System.Drawing.Color normalBuyLabelForeColor;
        private System.Drawing.Color hoverBuyLabelForeColor;
        /// <summary>
        /// Each header button has three images (normal, hover, click). Each triple is exposed as
        /// three separate properties, so a caller can set any one of them alone.
        /// </summary>
        private System.Drawing.Image normalSettingIamge;
        private System.Drawing.Image hoverSettingImage;
        private System.Drawing.Image clickSettingImage;
        private System.Drawing.Image normalMinImage;
        private System.Drawing.Image hoverMinImage;
        private System.Drawing.Image clickMinImage;
        private System.Drawing.Image normalCloseImage;
        private System.Drawing.Image hoverCloseImage;
        private System.Drawing.Image clickCloseImage;
       
        /// <summary>
        /// Only base.OnLoad is called, so the Load event still reaches its subscribers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Like every image and colour property here, the setter only stores the value. It does not
        /// invalidate or repaint the control.
        /// </summary>
        public System.Drawing.Color NormalBuyLabelForeColor
        {
            get { return normalBuyLabelForeColor; }
            set { normalBuyLabelForeColor = value; }
        }

        public System.Drawing.Color HoverBuyLabelForeColor
        {
            get { return hoverBuyLabelForeColor; }
            set { hoverBuyLabelForeColor = value; }
        }

        public System.Drawing.Image NormalSettingIamge
        {
            get { return normalSettingIamge; }
            set { normalSettingIamge = value; }
        }

        public System.Drawing.Image NormalMinImage
        {
            get { return normalMinImage; }
            set { normalMinImage = value; }
        }

        public System.Drawing.Image NormalCloseImage
        {
            get { return normalCloseImage; }
            set { normalCloseImage = value; }
        }

        public System.Drawing.Image HoverSettingImage
        {
            get { return hoverSettingImage; }
            set { hoverSettingImage = value; }
        }

        public System.Drawing.Image ClickSettingImage
        {
            get { return clickSettingImage; }
            set { clickSettingImage = value; }
        }

        public System.Drawing.Image HoverMinImage
        {
            get { return hoverMinImage; }
            set { hoverMinImage = value; }
        }

        public System.Drawing.Image ClickMinImage
        {
            get { return clickMinImage; }
            set { clickMinImage = value; }
        }

        public System.Drawing.Image HoverCloseImage
        {
            get { return hoverCloseImage; }
            set { hoverCloseImage = value; }
        }

        public System.Drawing.Image ClickCloseImage
        {
            get { return clickCloseImage; }
            set { clickCloseImage = value; }
        }
        /// <summary>
        /// Each event is an action request for the owning form. The control does not carry out
        /// these actions itself in the handlers below.
        /// </summary>
        public event EventHandler SoftSetting;
        public event EventHandler AboutUs;
        public event EventHandler ReInitDataBase;
        public event EventHandler WindowMin;
        public event EventHandler SoftClosing;

        public event EventHandler BuySoft;

        public event EventHandler MianZe;
      
        #region 菜单事件
        /// <summary>
        /// This passes the control as sender and the original click arguments through unchanged. If
        /// nothing is subscribed, the click does nothing.
        /// </summary>
        private void picMin_Click(object sender, EventArgs e)
        {
            if (WindowMin != null)
                WindowMin(this, e);
        }

        /// <summary>
        /// This only announces the close request. The subscriber must close or hide the window, so
        /// with no subscriber a click has no effect.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            if (SoftClosing != null)
                SoftClosing(this, e);
        }

        #endregion
    }
}
