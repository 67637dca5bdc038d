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
using DradaRen.UI.ResourceManager;
using DradaRen.ServiceUtility;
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

        private ArrayList Datas { get; }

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
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }
    }
}
