namespace DradaRen.UI.Controls.TaskCreate
{
    public class RequestRuleOptionEventArgs
    {
        string siteName;

        public string RequestSiteName
        {
            get { return siteName; }
        }
    }
}
