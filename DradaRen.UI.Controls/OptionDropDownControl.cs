/*
 * A drop-down picker built on MyDownButtonBase. It keeps its options in an ArrayList exposed
 * through an indexer and Count, alongside styling values for the popup items (height, font,
 * colours) and display and value member names. A mouse press goes through the base class's
 * OnMouseDown, which calls DisplayDropDownForm; this type overrides that method and keeps a
 * reference to an OptionDropDownForm popup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Imaging;

namespace DradaRen.UI.Controls
{
    [ToolboxItem(true)]
    public class OptionDropDownControl : MyDownButtonBase
    {
        private int itemHeight;
        private string valueMember;
        private ArrayList datas;
        private string displayMember;
        private Color itemHoveredBackColor;
        private Font itemFont;
        private Color itemForeColor;

        /// <summary>
        /// Protected, so derived pickers can reach the same popup instance.
        /// </summary>
        protected OptionDropDownForm popupForm;

        public OptionDropDownControl()
        {
            this.datas = new ArrayList();
            this.itemHeight = 24;
            this.itemForeColor = Color.Black;
            this.itemHoveredBackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// 设置选项列表及选项的显示成员与取值成员
        /// </summary>
        public void SetDatas(ICollection items, string displayMember, string valueMember)
        {
            this.datas.Clear();
            this.datas.AddRange(items);
            this.displayMember = displayMember;
            this.valueMember = valueMember;
        }

        /// <summary>
        /// 选项的显示文字
        /// </summary>
        internal string GetItemText(object item)
        {
            object text = string.IsNullOrEmpty(displayMember) ? item : TypeDescriptor.GetProperties(item)[displayMember].GetValue(item);
            return Convert.ToString(text);
        }

        /// <summary>
        /// 选项的值
        /// </summary>
        private object GetItemValue(object item)
        {
            return string.IsNullOrEmpty(valueMember) ? item : TypeDescriptor.GetProperties(item)[valueMember].GetValue(item);
        }

        /// <summary>
        /// 选中一个选项：设置编辑值，关闭弹出窗体并引发 EditValueChanged
        /// </summary>
        internal void SelectItem(object item)
        {
            this.editValue = GetItemValue(item);
            popupContainer.Close();
            Invalidate();
            OnEditValueChanged(EventArgs.Empty);
        }

        public Color ItemForeColor
        {
            get
            {
                return itemForeColor;
            }
            set
            {
                itemForeColor = value;
            }
        }
        public Font ItemFont
        {
            get
            {
                return itemFont;
            }
            set
            {
                itemFont = value;
            }
        }
        public Color ItemHoveredBackColor
        {
            get
            {
                return itemHoveredBackColor;
            }
            set
            {
                itemHoveredBackColor = value;
            }
        }
        public int ItemHeight
        {
            get
            {
                return itemHeight;
            }
            set
            {
                itemHeight = value;
            }
        }

        private ArrayList Datas { get { return datas; } }

        /// <summary>
        /// Indexes straight into the ArrayList, so an index below zero or at or past Count throws
        /// ArgumentOutOfRangeException. Items come back as object and must be cast.
        /// </summary>
        public object this[int index]
        {
            get
            {
                return Datas[index];
            }
        }

        public int Count
        {
            get
            {
                return Datas.Count;
            }
        }

        public string DisplayMember
        {
            get
            {
                return displayMember;
            }
        }

        public string ValueMember
        {
            get
            {
                return valueMember;
            }
        }

        protected override void DisplayDropDownForm()
        {
            popupFormHeight = Math.Min(10, Math.Max(1, Count)) * itemHeight + 2;
            base.DisplayDropDownForm();
            popupForm = new OptionDropDownForm(this);
            popupForm.Size = new Size(Width - (Count > 10 ? SystemInformation.VerticalScrollBarWidth : 0), Count * itemHeight + 2);
            popupContainer.AutoScroll = true;
            popupContainer.Controls.Add(popupForm);
        }

        /// <summary>
        /// 画出边框（不可用时灰底）、当前选项的文字（未选时灰色的控件文字）和下拉箭头
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Enabled)
                e.Graphics.FillRectangle(Brushes.Gainsboro, ClientRectangle);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            string text = Text;
            Color color = Color.Gray;
            foreach (object item in datas)
            {
                if (object.Equals(GetItemValue(item), editValue))
                {
                    text = GetItemText(item);
                    color = ForeColor;
                }
            }
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(4, 0, Width - 20, Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Graphics.FillPolygon(Brushes.Gray, new Point[] { new Point(Width - 14, Height / 2 - 2), new Point(Width - 6, Height / 2 - 2), new Point(Width - 10, Height / 2 + 2) });
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }
    }
}
