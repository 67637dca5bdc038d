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
    }
}
