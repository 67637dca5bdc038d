using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonEndProcessDataEventArgs : MMSearchEventArgs
    {
        OutPutDataBase inputData;
        OutPutDataBase[] outPutDatas;
        ModuleInterface module;

        public OutPutDataBase InputData
        {
            get { return inputData; }
        }

        public OutPutDataBase[] OutPutDatas
        {
            get { return outPutDatas; }
        }

        public DradaRen.Infrastructure.ErrorInfo Error
        {
            get { return error; }
        }

        public ModuleInterface Module
        {
            get { return module; }
        }	

    }
}
