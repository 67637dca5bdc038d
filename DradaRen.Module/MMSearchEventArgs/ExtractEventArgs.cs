/*
 * Carries a CompanyInfo with the task ID, site name and module name given to the ModuleEventArgs
 * base; it is the argument type of TaskManager.ExtractComplete.
 */
using System;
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


        public ExtractEventArgs(Guid taskID, string siteName, string moduleName, CompanyInfo company)
            : base(taskID, siteName, moduleName)
        {
            this.company = company;
        }
    }
}
