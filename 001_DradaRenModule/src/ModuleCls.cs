using System.Collections.Generic;

using DradaRen.Module;
using DradaRen.Module.Navigition;
using DradaRen.Module.Searchers;
using DradaRen.Module.Extractors;
using DradaRen.Module.Validators;
using DradaRen.Module.Savers;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.OutPutDatas;
using DradaRen.Infrastructure.Exceptions;
using DradaRen.Helper;

namespace DradaRen.Module
{
    public class ModuleCls:ModuleInterface
    {
        protected TaskManager manager = null;
        protected ModuleInterface previousModule;
        protected ModuleInterface nextModule;
        protected Queue<OutPutDataBase> outPutDatas = new Queue<OutPutDataBase>();

        public override TaskManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        public override ModuleInterface NextModule
        {
            get { return nextModule; }
            set { nextModule = value; }
        }

        public override ModuleInterface PreviousModule
        {
            get { return previousModule; }
            set { previousModule = value; }
        }

        public override Queue<OutPutDataBase> OutPutDatas
        {
            get
            {
                return outPutDatas;
            }
        }

        protected virtual void DispatchNoPullData()
        { }

        protected virtual ErrorInfo ProcessData(OutPutDataBase data, List<OutPutDataBase> outDatas)
        {
            return null;
        }

        protected static string GetCookie(string url)
        {
            return CookieReader.GetCookie(url);
        }

        public override void Stop()
        {
            TaskManager.SetModuleState(this, ModuleState.StartStopping);
        }

    }
}
