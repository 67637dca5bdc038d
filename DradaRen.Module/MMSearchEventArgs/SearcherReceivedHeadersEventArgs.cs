/*
 * Carries a URL and the header strings received for it, for TaskManager.SearcherReceivedHeaders.
 * Unlike the other searcher argument types, both properties have public setters, so a handler can
 * replace them for the handlers that run after it.
 */
using System;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class SearcherReceivedHeadersEventArgs : SearcherModuleEventArgsBase
    {
        private String url;

        public String Url
        {
            get { return this.url; }
            set { this.url = value; }
        }
        private String[] headers;

        public String[] Headers
        {
            get { return this.headers; }
            set { this.headers = value; }
        }

        public SearcherReceivedHeadersEventArgs(Guid taskID, string siteName, String url, String[] headers)
            : base(taskID, siteName)
        {
            this.url = url;
            this.headers = headers;
        }
    }
}
