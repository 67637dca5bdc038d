/*
 * A user control made of an inner TextBox and a Button, with a tip string, a colour for the
 * unfocused state and a border colour. Text reads the inner TextBox. Its own ButtonClick and
 * TextChanged events keep subscribers in private delegate fields through explicit add and remove
 * accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRen.UI.Controls.MyTextBoxEx
{
    public class MyTextBoxEx : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TextBox textBox1;
        private Button button1;
        private Color borderColor;

        private string defaultText;
        private Color noFocusColor;
        private EventHandler<TextChangedArgs> buttonClickHandler;
        private EventHandler<TextChangedArgs> textChangedHandler;

        public event EventHandler<TextChangedArgs> ButtonClick
        {
            add
            {
                // Delegate.Combine on a null field returns the new handler, and Delegate.Remove
                // returns null once the last handler is removed, so the field is null whenever
                // nobody listens.
                this.buttonClickHandler = (EventHandler<TextChangedArgs>)Delegate.Combine(this.buttonClickHandler, value);
            }
            remove
            {
                this.buttonClickHandler = (EventHandler<TextChangedArgs>)Delegate.Remove(this.buttonClickHandler, value);
            }
        }
        public string TipString
        {
            get
            {
                return defaultText;
            }
        }
        public Color NoFocusColor
        {
            get
            {
                return noFocusColor;
            }
        }
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
        }
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
        }

        public override string Text
        {
            get
            {
                // Reads the inner TextBox, not the UserControl's own Text.
                return this.textBox1.Text;
            }
        }

        /// <summary>
        /// Declared with a different handler type, this event hides the inherited TextChanged. Code
        /// that holds the control as Control or UserControl subscribes to the base event instead of
        /// this one.
        /// </summary>
        public event EventHandler<TextChangedArgs> TextChanged
        {
            add
            {
                this.textChangedHandler = (EventHandler<TextChangedArgs>)Delegate.Combine(this.textChangedHandler, value);
            }
            remove
            {
                this.textChangedHandler = (EventHandler<TextChangedArgs>)Delegate.Remove(this.textChangedHandler, value);
            }
        }

        bool searchState = false;

        public MyTextBoxEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建文本框和按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.button1.Dock = DockStyle.Right;
            this.button1.Text = "搜索";
            this.button1.Width = 48;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Size = new Size(200, 24);
            this.ResumeLayout(false);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textChangedHandler != null)
                this.textChangedHandler(this, new TextChangedArgs(this.textBox1.Text));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.buttonClickHandler != null)
                this.buttonClickHandler(this, new TextChangedArgs(this.textBox1.Text));
        }
    }
}
