/*
 * Carries the URL for one navigation page together with the int-keyed search condition dictionary,
 * the page number and the URL pattern. TaskManager.NavReceivedUrl uses it, and the task ID and
 * site name go to NavModuleEventArgsBase.
 */
using System;
using System.Collections.Generic;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedUrlEventArgs : NavModuleEventArgsBase
    {
        /// <summary>
        /// Shared by reference with the caller, so later changes to that dictionary show through
        /// this property.
        /// </summary>
        private Dictionary<int, string> searchCondinitionDic;
        private int curPageNo;
        private string urlPattern;
        private string url;


        public Dictionary<int, string> SearchCondinitionDic
        {
            get { return searchCondinitionDic; }
        }

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string UrlPattern
        {
            get { return urlPattern; }
        }

        public string Url
        {
            get { return url; }
        }


        public NavReceivedUrlEventArgs(Guid taskID, string siteName, Dictionary<int, string> searchCondinitionDic, int curPageNo, string urlPattern, string url)
            : base(taskID, siteName)
        {
            this.searchCondinitionDic = searchCondinitionDic;
            this.curPageNo = curPageNo;
            this.urlPattern = urlPattern;
            this.url = url;
        }
    }
}
