using System;

namespace DradaRen.UI.Controls.MyTextBoxEx
{
    /// <summary>
    /// 文本改变事件参数：携带当前文本
    /// </summary>
    public class TextChangedArgs : EventArgs
    {
        /// <summary>
        /// 当前文本
        /// </summary>
        private string text;
        /// <summary>
        /// 当前文本
        /// </summary>
        public string Text
        {
            get { return text; }
        }

        public TextChangedArgs(string text)
        {
            this.text = text;
        }
    }

    /// <summary>
    /// 搜索关键词输入框
    /// </summary>
    public class SearchTextBox : MyTextBoxEx
    {
    }
}
