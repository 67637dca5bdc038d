using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherReceivedPostEventArgs : SearcherModuleEventArgsBase
    {
        private string url;
        private string receivedPostBytes;

        public string Url
        {
            get { return url; }
        }

        public string ReceivedPost
        {
            get { return receivedPostBytes; }
        }

        public SearcherReceivedPostEventArgs(Guid taskID, string siteName, string url, string receivedPostBytes)
            : base(taskID, siteName)
        {
            this.url = url;
            this.receivedPostBytes = receivedPostBytes;
        }
    }
}
