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
    }
}
