// Stand-in for the Amib.Threading SmartThreadPool library, which no package registry serves.
// Only the members that 002_PerformanceCounters and 003_MSIndexer call are here, written from
// those callers: a real pool of worker threads over a queue of work items, with an optional
// performance counter that counts finished items.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public interface IWorkItemsGroup
    {
        void QueueWorkItem(WorkItemCallback callback, object state);
        void WaitForIdle();
    }

    public class STPStartInfo
    {
        public int IdleTimeout = 60 * 1000;
        public int MaxWorkerThreads = 25;
        public int MinWorkerThreads = 0;
        public string PerformanceCounterInstanceName;
        public string ThreadPoolName = "SmartThreadPool";
    }

    public class SmartThreadPool : IWorkItemsGroup
    {
        public const string CounterCategory = "SmartThreadPool";
        public const string CounterProcessed = "Work Items processed";

        readonly STPStartInfo info;
        readonly Queue<KeyValuePair<WorkItemCallback, object>> queue = new Queue<KeyValuePair<WorkItemCallback, object>>();
        readonly object sync = new object();
        // Idle workers wait here, a count for each queued item, not in Monitor.Wait: under Mono,
        // Environment.Exit hangs while two threads wait on one monitor.
        readonly Semaphore queued = new Semaphore(0, int.MaxValue);
        readonly PerformanceCounter processed;
        int threads, busy;
        bool shutdown;

        public SmartThreadPool(STPStartInfo stpStartInfo)
        {
            info = stpStartInfo;
            if (!string.IsNullOrEmpty(info.PerformanceCounterInstanceName))
            {
                if (!PerformanceCounterCategory.Exists(CounterCategory))
                {
                    CounterCreationDataCollection counters = new CounterCreationDataCollection();
                    counters.Add(new CounterCreationData(CounterProcessed, "Work items that have finished", PerformanceCounterType.NumberOfItems64));
                    PerformanceCounterCategory.Create(CounterCategory, "SmartThreadPool work items", PerformanceCounterCategoryType.MultiInstance, counters);
                }
                processed = new PerformanceCounter(CounterCategory, CounterProcessed, info.PerformanceCounterInstanceName, false);
            }
        }

        /// <summary>
        /// Here this returns nothing, unlike the library, whose QueueWorkItem gives an
        /// IWorkItemResult carrying the callback's return value or its exception. In this stub Work
        /// drops the return value and swallows any exception.
        /// </summary>
        public void QueueWorkItem(WorkItemCallback callback, object state)
        {
            lock (sync)
            {
                if (shutdown) throw new ObjectDisposedException(info.ThreadPoolName);
                queue.Enqueue(new KeyValuePair<WorkItemCallback, object>(callback, state));
                if (threads - busy < queue.Count && threads < Math.Max(1, info.MaxWorkerThreads))
                {
                    threads++;
                    Thread worker = new Thread(Work);
                    worker.IsBackground = true;
                    worker.Name = info.ThreadPoolName;
                    worker.Start();
                }
                queued.Release();
            }
        }

        void Work()
        {
            while (true)
            {
                bool got = queued.WaitOne(info.IdleTimeout);
                KeyValuePair<WorkItemCallback, object> item;
                lock (sync)
                {
                    if (shutdown || (!got && queue.Count == 0 && threads > info.MinWorkerThreads))
                    {
                        threads--;
                        return;
                    }
                    if (!got)
                        continue;
                    item = queue.Dequeue();
                    busy++;
                }
                try { item.Key(item.Value); }
                catch { }
                finally
                {
                    if (processed != null) processed.Increment();
                    lock (sync) { busy--; Monitor.PulseAll(sync); }
                }
            }
        }

        public void WaitForIdle()
        {
            lock (sync)
            {
                while (queue.Count > 0 || busy > 0) Monitor.Wait(sync);
            }
        }

        public void Shutdown()
        {
            lock (sync)
            {
                shutdown = true;
                queue.Clear();
                Monitor.PulseAll(sync);
                if (threads > 0) queued.Release(threads);
            }
            if (processed != null) processed.Dispose();
        }
    }
}
