using System;
using DradaRen.Infrastructure;

namespace DradaRen.Module.MMSearchEventArgs
{
    public partial class SearcherSinglePageComplateEventArgs : SearcherModuleEventArgsBase
    {
        private int threadID;
        private string url;
        private string pageContent;
        private ErrorInfo error;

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

        public SearcherSinglePageComplateEventArgs(Guid taskID, string siteName, int threadID, string url, string pageContent, ErrorInfo error)
            : base(taskID, siteName)
        {
            this.threadID = threadID;
            this.url = url;
            this.pageContent = pageContent;
            this.error = error;
        }
    }
}
