/*
 * Carries the POST data for one navigation page: the search condition dictionary keyed by int, the
 * page number, the post pattern and the post string. It is the argument of
 * TaskManager.NavReceivedPostData, and the task ID and site name go to NavModuleEventArgsBase.
 */
using System;
using System.Collections.Generic;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedPostDataEventArgs : NavModuleEventArgsBase
    {
        /// <summary>
        /// Stored by reference, not copied, so handlers see the caller's dictionary and can change
        /// it.
        /// </summary>
        private Dictionary<int, string> searchCondinitionDic;
        private int curPageNo;
        private string postPattern;
        private string postString;

        public Dictionary<int, string> SearchCondinitionDic
        {
            get { return searchCondinitionDic; }
        }

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string PostPattern
        {
            get { return postPattern; }
        }

        public string PostString
        {
            get { return postString; }
        }


        public NavReceivedPostDataEventArgs(Guid taskID, string siteName, Dictionary<int, string> searchCondinitionDic, int curPageNo, string postPattern, string postString)
            : base(taskID, siteName)
        {
            this.searchCondinitionDic = searchCondinitionDic;
            this.curPageNo = curPageNo;
            this.postPattern = postPattern;
            this.postString = postString;
        }
    }
}
