/*
 * Pairs a searcher thread ID with the SearcherOutPutData it produced, for
 * TaskManager.SearcherEndGatherContent. Matching the ThreadID in
 * SearcherBeginGatherContentEventArgs lets a handler link the start and end of one gather.
 */
using System;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherEndGatherContentEventArgs : SearcherModuleEventArgsBase
    {
        SearcherOutPutData outPutData;
        int threadID;

        public SearcherOutPutData OutPutData
        {
            get { return outPutData; }
        }

        public int ThreadID
        {
            get { return threadID; }
        }

        public SearcherEndGatherContentEventArgs(Guid taskID, string siteName, int threadID, SearcherOutPutData outPutData)
            : base(taskID, siteName)
        {
            this.threadID = threadID;
            this.outPutData = outPutData;
        }
    }
}
