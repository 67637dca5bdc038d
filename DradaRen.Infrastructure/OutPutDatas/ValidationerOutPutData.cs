/*
 * Carries one record through validation: its Tag, the CompanyInfo, and flags for duplicate,
 * validity, permission to save and whether it was saved. Only Token and the saved flag can be
 * changed from outside, and everything else here is read-only.
 */
using System;

namespace DradaRen.Infrastructure.OutPutDatas
{
    /// <summary>
    /// 验证数据的输出类
    /// </summary>
    [Serializable]
    public class ValidationerOutPutData : OutPutDataBase
    {
        #region 变量
        private Tag itemTag;

        private bool isRepeat;

        private bool isValid;

        //在保存成功后，saved为真
        private bool saved;

        /// <summary>
        /// canSave is a separate field, not computed from isRepeat and isValid, so CanSave must not
        /// be assumed to equal IsValid &amp;&amp; !IsRepeat.
        /// </summary>
        private bool canSave;

        private CompanyInfo company;
        #endregion

        #region 属性
        public override Tag Token
        {
            get
            {
                return this.itemTag;
            }
            set
            {
                this.itemTag = value;
            }
        }

        /// <summary>
        /// 获取信息记录
        /// </summary>
        public CompanyInfo Company
        {
            get { return company; }
        }

        /// <summary>
        /// 获取验证结果，可以保存为真，不可以保存为假
        /// </summary>
        public bool CanSave
        {
            get { return canSave; }
        }
        
        /// <summary>
        /// 获取是否重复的结果
        /// </summary>
        public bool IsRepeat
        {
            get { return isRepeat; }
        }


        /// <summary>
        /// 获取内容是否合法
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
        }


        /// <summary>
        /// 获取是否已经保存
        /// </summary>
        public bool Saved
        {
            get { return saved; }
        } 
        #endregion

        #region 函数

        /// <summary>
        /// 设置数据库保存状态
        /// </summary>
        /// <param name="successSaved">是否保存成功</param>
        public void SetSavedState(bool successSaved)
        {
            // The last call wins, so passing false after a successful save clears the flag again.
            saved = successSaved;
        }
        #endregion
    }
}
