/*
 * Reports how one navigation page's content was split into blocks: the page number, the URL, the
 * received content, the separator string, the block count and the blocks themselves.
 * TaskManager.NavSplitedBlock uses it; the task ID and site name go to NavModuleEventArgsBase.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class NavSplitedBlockEventArgs : NavModuleEventArgsBase 
    {
        private int curPageNo;
        private string url;
        private string receivedContent;
        private string spliteString;
        /// <summary>
        /// Stored as given and not checked against blocks.Length, so the two values can differ if
        /// the caller passes them that way.
        /// </summary>
        private int splitedNum;
        private String[] blocks;

        public string SpliteString
        {
            get { return spliteString; }
        }

        public int SplitedNum
        {
            get { return splitedNum; }
        }

        public string[] Blocks
        {
            get { return blocks; }
        }

        public int CurPageNo
        {
            get { return curPageNo; }
        }

        public string Url
        {
            get { return url; }
        }

        public string ReceivedContent
        {
            get { return receivedContent; }
        }

        public NavSplitedBlockEventArgs(Guid taskID, string siteName, int curPageNo, string url, string receivedContent, string spliteString, int splitedNum, string[] blocks)
            : base(taskID, siteName)
        {
            this.curPageNo = curPageNo;
            this.url = url;
            this.receivedContent = receivedContent;
            this.spliteString = spliteString;
            this.splitedNum = splitedNum;
            this.blocks = blocks;
        }
    }
}
