/*
 * Announces through TaskManager.SearcherBeginGatherContent that a searcher thread, identified by
 * ThreadID, is starting on one NavPageOutPutData block; the task ID and site name go to
 * SearcherModuleEventArgsBase.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherBeginGatherContentEventArgs : SearcherModuleEventArgsBase
    {
        private NavPageOutPutData blockData;
        /// <summary>
        /// An int ID supplied by the caller; nothing here ties it to a managed thread ID.
        /// </summary>
        private int threadID;

        public int ThreadID
        {
            get { return threadID; }
        }

        public NavPageOutPutData BlockData
        {
            get { return blockData; }
        }

        public SearcherBeginGatherContentEventArgs(Guid taskID, string siteName, int threadID, NavPageOutPutData blockData)
            : base(taskID, siteName)
        {
            this.threadID = threadID;
            this.blockData = blockData;
        }
    }
}
