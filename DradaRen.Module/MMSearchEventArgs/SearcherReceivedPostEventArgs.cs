/*
 * Carries a URL and the POST string received for it during gathering, for
 * TaskManager.SearcherReceivedPost. The task ID and site name go to SearcherModuleEventArgsBase,
 * and neither value can change after construction.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherReceivedPostEventArgs : SearcherModuleEventArgsBase
    {
        private string url;
        private string receivedPost;

        public string Url
        {
            get { return url; }
        }

        public string ReceivedPost
        {
            get { return receivedPost; }
        }

        public SearcherReceivedPostEventArgs(Guid taskID, string siteName, string url, string receivedPost)
            : base(taskID, siteName)
        {
            this.url = url;
            this.receivedPost = receivedPost;
        }
    }
}
