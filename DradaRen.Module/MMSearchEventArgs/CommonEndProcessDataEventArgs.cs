/*
 * Reports a finished ProcessData call. ModuleCls.Run passes the module, the input item, an array
 * of the items it produced and the ErrorInfo it returned, then raises it through
 * TaskManager.OnEndProcessData.
 */
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonEndProcessDataEventArgs : MMSearchEventArgs
    {
        OutPutDataBase inputData;
        OutPutDataBase[] outPutDatas;
        ModuleInterface module;
        /// <summary>
        /// Whatever ProcessData returned; the default ModuleCls implementation returns null.
        /// </summary>
        DradaRen.Infrastructure.ErrorInfo error;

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


        public CommonEndProcessDataEventArgs(ModuleInterface module, OutPutDataBase inputData, OutPutDataBase[] outPutDatas, DradaRen.Infrastructure.ErrorInfo error)
        {
            this.module = module;
            this.inputData = inputData;
            this.outPutDatas = outPutDatas;
            this.error = error;
        }
    }
}
