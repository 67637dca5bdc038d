/*
 * A container control that exposes its title and description labels' text, font and colour as
 * read-only properties, and exposes the inner panel's child collection through ContainControls so
 * callers can place sub-controls inside it. Clicking the collapse picture raises HideContainer;
 * the owner decides how to hide or collapse the container. CurrentCtl stores whatever control the
 * caller assigns.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 平铺容器
    /// </summary>
    public partial class FlashControlBase : UserControl
    {
        public FlashControlBase()
        {
            // The properties below read label1, label2 and pnlSubControlContainer, so they are
            // only usable once these fields have been assigned.
            InitializeComponent();
        }

        private Control currentCtl;

        private System.ComponentModel.IContainer components;
        private myPanel myPanel2;
        private myPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picExpand;
        private myPanel pnlSubControlContainer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;


        #region 属性
        public string Title
        {
            get { return label1.Text; }
        }
        public string Description
        {
            get { return label2.Text; }
        }
        public Font TitleFont
        {
            get { return label1.Font; }
        }
        public Font DescriptionFont
        {
            get { return label2.Font; }
        }
        public Color TitleForeColor
        {
            get { return label1.ForeColor; }
        }
        public Color DescriptionForeColor
        {
            get { return label2.ForeColor; }
        }
        /// <summary>
        /// This returns the panel's live collection rather than a copy, so adding a control to it
        /// parents that control inside the panel.
        /// </summary>
        public Control.ControlCollection ContainControls
        {
            get
            {
                return this.pnlSubControlContainer.Controls;
            }
        }
        /// <summary>
        /// 当前容器中的控件
        /// </summary>
        public Control CurrentCtl
        {
            get
            {
                return currentCtl;
            }
            set
            {
                currentCtl = value;
            }
        }
        #endregion


        
        #region 事件
        public event EventHandler HideContainer;
        #endregion

        /// <summary>
        /// 点击收起图片时引发 HideContainer
        /// </summary>
        private void picExpand_Click(object sender, EventArgs e)
        {
            // With no subscribers the event field is null, and invoking it directly would throw
            // NullReferenceException.
            if (HideContainer != null)
                HideContainer(this, e);
        }
    }
}
