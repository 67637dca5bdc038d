using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class ExtractEventArgs : ModuleEventArgs
    {
        private CompanyInfo company;

        public CompanyInfo Company
        {
            get { return company; }
        }

    }
}
