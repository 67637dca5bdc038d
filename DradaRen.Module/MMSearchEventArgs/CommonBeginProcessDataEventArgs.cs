/*
 * Carries the module and the input item it is about to process; ModuleCls.Run builds one for each
 * dequeued item and passes it to TaskManager.OnBeginProcessData before it calls ProcessData.
 */
using DradaRen.Infrastructure.OutPutDatas;

namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonBeginProcessDataEventArgs : MMSearchEventArgs
    {
        private OutPutDataBase inputData;
        private ModuleInterface module;

        public ModuleInterface Module
        {
            get { return module; }
        }

        public OutPutDataBase InputData
        {
            get { return inputData; }
        }

        public CommonBeginProcessDataEventArgs(ModuleInterface module, OutPutDataBase inputData)
        {
            this.module = module;
            this.inputData = inputData;
        }
    }
}
