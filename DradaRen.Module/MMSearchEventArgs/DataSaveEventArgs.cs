/*
 * Carries the saved ValidationerOutPutData with the task ID, site name and module name given to
 * the ModuleEventArgs base; TaskManager.DataSavedComplete uses this argument type.
 */
using System;
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class DataSaveEventArgs : ModuleEventArgs
    {
        private ValidationerOutPutData savedData;

        public ValidationerOutPutData SavedData
        {
            get { return savedData; }
        }

        public DataSaveEventArgs(Guid taskID, string siteName, string moduleName, ValidationerOutPutData savedData)
            : base(taskID, siteName, moduleName)
        {
            this.savedData = savedData;
        }
    }
}
