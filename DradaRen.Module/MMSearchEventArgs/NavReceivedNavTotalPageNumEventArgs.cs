/*
 * Reports the result of finding a site's total navigation page count for
 * TaskManager.NavReceivedNavTotalPageNum: the current page number, whether the attempt succeeded,
 * the resulting count and the ObtainNavPageNumMethod used. The task ID and site name go to
 * NavModuleEventArgsBase.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavReceivedNavTotalPageNumEventArgs : NavModuleEventArgsBase
    {
        private int curPageNo;
        private bool success;
        private int finishTotalPageNum;
        private ObtainNavPageNumMethod pageNumMethod;

        public int CurrentPageNO
        {
            get { return curPageNo; }
        }

        public bool Success
        {
            get
            {
                return success;
            }
        }

        /// <summary>
        /// Read it together with Success; the constructor stores whatever count it is given,
        /// whether or not Success is true.
        /// </summary>
        public int FinishTotalPageNum
        {
            get
            {
                return finishTotalPageNum;
            }
        }

        public ObtainNavPageNumMethod PageNumMethod
        {
            get
            {
                return this.pageNumMethod;
            }
        }

        public NavReceivedNavTotalPageNumEventArgs(Guid taskID, string siteName, int curPageNo, bool success, int finishTotalPageNum, ObtainNavPageNumMethod pageNumMethod)
            : base(taskID, siteName)
        {
            this.curPageNo = curPageNo;
            this.success = success;
            this.finishTotalPageNum = finishTotalPageNum;
            this.pageNumMethod = pageNumMethod;
        }
    }
}
