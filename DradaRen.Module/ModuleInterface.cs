/*
 * Declares the abstract contract every pipeline stage implements. Stages are chained in both
 * directions through NextModule and PreviousModule, share a TaskManager, and keep their results in
 * a get-only queue. They are driven by Start and Stop, and queued results are removed by Tag.
 */
using System.Collections.Generic;

using DradaRen.Infrastructure.OutPutDatas;
using DradaRen.Infrastructure.Rules;
using DradaRen.Module.MMSearchEventArgs;

namespace DradaRen.Module
{
    /// <summary>
    /// 接口类型
    /// </summary>
    public abstract class ModuleInterface
    {
        public abstract TaskManager Manager
        {
            set;
            get;
        }
        public abstract ModuleInterface NextModule
        {
            set;
            get;
        }
        public abstract ModuleInterface PreviousModule
        {
            set;
            get;
        }

        // 存放 工作结果
        public abstract Queue<OutPutDataBase> OutPutDatas
        {
            get;
        }

        public abstract void Start();
        public abstract void Stop();
        public abstract void RemovePutDatas(Tag tag);
    }
}
