/*
 * Carries the ValidationerOutPutData of one validation step with the task ID, site name and module
 * name given to ModuleEventArgs; it is the argument type of TaskManager.ValidationComplete.
 */
using System;
using DradaRen.Infrastructure.SerchTasks;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class ValidationEventArgs : ModuleEventArgs
    {
        private ValidationerOutPutData validationData;

        public ValidationerOutPutData ValidationData
        {
            get { return validationData; }
        }

        public ValidationEventArgs(Guid taskID, string siteName, string moduleName, ValidationerOutPutData validationData)
            : base(taskID, siteName, moduleName)
        {
            this.validationData = validationData;
        }
    }
}
