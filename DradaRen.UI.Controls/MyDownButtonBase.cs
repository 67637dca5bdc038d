/*
 * Base for controls that open a popup when pressed. OnMouseDown always calls the virtual
 * DisplayDropDownForm after the base handling, and CreatePopupForm builds a PopupContainerBase
 * with this control as its owner. It carries the appearance values that derived pickers share, the
 * edit value, and PropertyChanged and EditValueChanged events. Its DesignerSerializer attribute
 * points the forms designer at a custom CodeDom serializer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls
{
    [ToolboxItem(false)]
    [DesignerSerializer(typeof(MyDownButtonCodeDomSerializer), typeof(CodeDomSerializer))]
    public partial class MyDownButtonBase : Control, INotifyPropertyChanged
    {
        protected object editValue;
        protected ImageList imageLists;
        private int borderWidth;
        private Color borderColor;
        protected int popupFormHeight;
        private string valuePrefix;
        private Color valueForeColor;
        private string suffix;
        private Image image;
        private Color suffixColor;
        private Size dropDownImgSize;
        /// <summary>
        /// NonSerialized excludes the popup container from serialization of the object's fields.
        /// </summary>
        [NonSerialized]
        protected PopupContainerBase popupContainer;

        public Size DropDownImgSize
        {
            get
            {
                return dropDownImgSize;
            }
        }

        public Color SuffixColor
        {
            get
            {
                return suffixColor;
            }
        }

        public Image Image
        {
            get
            {
                return image;
            }
        }

        public string Suffix
        {
            get
            {
                return suffix;
            }
        }

        public Color ValueForeColor
        {
            get
            {
                return valueForeColor;
            }
        }

        public string ValuePrefix
        {
            get
            {
                return valuePrefix;
            }
        }

        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
        }
        public ImageList ImageLists
        {
            get
            {
                return imageLists;
            }
            set
            {
                imageLists = value;
            }
        }


        /// <summary>
        /// Read-only here; derived controls write the protected editValue field directly.
        /// </summary>
        public object EditValue
        {
            get
            {
                return editValue;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Base handling runs first, so MouseDown subscribers see the press before any popup is
            // shown.
            base.OnMouseDown(e);
            DisplayDropDownForm();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (popupContainer != null)
                popupContainer.CloseIfMouseAway();
        }

        /// <summary>
        /// 关闭上一个弹出容器，新建一个并显示在控件下方
        /// </summary>
        protected virtual void DisplayDropDownForm()
        {
            if (popupContainer != null)
                popupContainer.Close();
            CreatePopupForm();
            popupContainer.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Width, popupFormHeight));
            popupContainer.CreateControl();
            popupContainer.Visible = true;
        }

        /// <summary>
        /// 引发 EditValueChanged 事件
        /// </summary>
        protected void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }

        protected virtual void SetScrollBarInfo()
        {
        }
        protected virtual void CreatePopupForm() //准备子窗体
        {
            // Each call makes a new container and overwrites the field, so the control references
            // only the most recent popup.
            popupContainer = new PopupContainerBase(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// ResumeLayout(false) ends the layout suspension without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyDownButtonBase
            // 
            this.ResumeLayout(false);
        }

        public event EventHandler EditValueChanged;
    }
}
