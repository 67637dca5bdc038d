using DradaRen.Infrastructure;

namespace DradaRen.Module.MMSearchEventArgs
{
    public partial class SearcherSinglePageComplateEventArgs : SearcherModuleEventArgsBase
    {
        public int ThreadID
        {
            get
            {
                return threadID;
            }
        }
        public string Url
        {
            get
            {
                return url;
            }
        }
        public string PageContent
        {
            get
            {
                return pageContent;
            }
        }
        public ErrorInfo Error
        {
            get
            {
                return error;
            }
        }

        static SearcherSinglePageComplateEventArgs()
        {
            mirimexapplib.Startup();
        }
    }
}
