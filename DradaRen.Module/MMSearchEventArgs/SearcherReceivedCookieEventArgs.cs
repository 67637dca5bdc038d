/*
 * Carries a cookie string received for a URL during gathering, raised through
 * TaskManager.SearcherReceivedCookie. The task ID and site name go to SearcherModuleEventArgsBase,
 * and both values are read-only once constructed.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherReceivedCookieEventArgs : SearcherModuleEventArgsBase
    {
        private string url;
        private string receivedCookie;
        
        public string Url
        {
            get { return url; }
        }

        public string ReceivedCookie
        {
            get { return receivedCookie; }
        }

        public SearcherReceivedCookieEventArgs(Guid taskID, string siteName, string url, string receivedCookie)
            : base(taskID, siteName)
        {
            this.url = url;
            this.receivedCookie = receivedCookie;
        }
    }
}
