/*
 * Base pipeline stage. Start launches a background loop that pulls one item at a time from the
 * previous module's output queue, passes it to the overridable ProcessData and appends the results
 * to this module's queue for the next module to pull. The loop runs while TaskManager records this
 * module as Running; Stop only sets StartStopping there. Producer and consumer both lock on the
 * queue object itself.
 */
using System.Collections.Generic;
using System.Threading;

using DradaRen.Module;
using DradaRen.Infrastructure;
using DradaRen.Infrastructure.OutPutDatas;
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

        /// <summary>
        /// Hook called on iterations that pulled nothing: there is no previous module, the upstream
        /// queue is empty, or this queue is at or above MaxOutPutDataNum.
        /// </summary>
        protected virtual void DispatchNoPullData()
        { }

        /// <summary>
        /// Subclasses add their results to outDatas and return an error or null; the base adds
        /// nothing and returns null.
        /// </summary>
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
            // Only flags StartStopping; Run sees it at its next loop check, after it finishes the
            // current item and its sleep, and then records Stoped.
            TaskManager.SetModuleState(this, ModuleState.StartStopping);
        }

        public override void Start()
        {
            TaskManager.SetModuleState(this, ModuleState.Running);
            // A background thread, so a running module does not keep the process alive.
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            while (TaskManager.GetModuleState(this) == ModuleState.Running)
            {
                OutPutDataBase data = null;
                // Back-pressure check: with MaxOutPutDataNum 5, a queue holding 5 items stops
                // pulling. The check happens before processing, so one input that yields 3 outputs
                // can take a queue from 4 items to 7.
                if (previousModule != null && outPutDatas.Count < TaskManager.MaxOutPutDataNum)
                {
                    lock (previousModule.OutPutDatas)
                    {
                        if (previousModule.OutPutDatas.Count > 0)
                        {
                            data = previousModule.OutPutDatas.Dequeue();
                        }
                    }
                }
                if (data != null)
                {
                    TaskManager.OnBeginProcessData(new MMSearchEventArgs.CommonBeginProcessDataEventArgs(this, data));
                    List<OutPutDataBase> outDatas = new List<OutPutDataBase>();
                    ErrorInfo error = ProcessData(data, outDatas);
                    // Outputs are queued before EndProcessData is raised, so downstream modules
                    // may already be pulling them while handlers run.
                    lock (outPutDatas)
                    {
                        outDatas.ForEach(outPutDatas.Enqueue);
                    }
                    TaskManager.OnEndProcessData(new MMSearchEventArgs.CommonEndProcessDataEventArgs(this, data, outDatas.ToArray(), error));
                }
                else
                {
                    DispatchNoPullData();
                }
                Thread.Sleep(TaskManager.LoopInterval);
            }
            TaskManager.SetModuleState(this, ModuleState.Stoped);
        }

        public override void RemovePutDatas(Tag tag)
        {
            lock (outPutDatas)
            {
                // Takes a snapshot, clears the queue and re-enqueues the items to keep, in their
                // old order: removing task 1 from [A (task 1), B (no token), C (task 2)] leaves
                // [B, C].
                OutPutDataBase[] datas = outPutDatas.ToArray();
                outPutDatas.Clear();
                foreach (OutPutDataBase data in datas)
                {
                    if (data.Token == null || data.Token.TaskID != tag.TaskID)
                    {
                        outPutDatas.Enqueue(data);
                    }
                }
            }
        }

    }
}
