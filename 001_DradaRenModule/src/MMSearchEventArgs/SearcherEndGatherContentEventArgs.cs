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
    }
}
