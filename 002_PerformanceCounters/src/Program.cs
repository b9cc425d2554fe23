/*
 * Binds a static PerformanceCounter to the "Work Items processed" counter of the "SmartThreadPool"
 * category; if that category is absent, a pool with a counter instance name is first started and
 * then shut down.
 */
using System;
using Amib.Threading;
using System.Diagnostics;

namespace PerformanceCounters
{
  class Program
  {
    public static PerformanceCounter pcWorkItemsProcessed;
    static void Main(string[] args)
    {
      try
      {
        if (PerformanceCounterCategory.Exists("SmartThreadPool")== false)
        {
          STPStartInfo si = new STPStartInfo();
          si.PerformanceCounterInstanceName = "MS Test SmartThreadPool";
          SmartThreadPool stp = new SmartThreadPool(si);
          stp.Shutdown();
        }

        pcWorkItemsProcessed = new PerformanceCounter();
        pcWorkItemsProcessed.CategoryName = "SmartThreadPool";
        pcWorkItemsProcessed.CounterName = "Work Items processed";
        pcWorkItemsProcessed.InstanceName = "MS Scheduler";
        // EndInit completes the counter's initialization, so the category, counter and instance
        // names must all be set before this call.
        pcWorkItemsProcessed.EndInit();
      }
      catch
      {
        // Any exception from the category check, the pool setup or the counter setup ends up here.
        Console.WriteLine("Unable to create PerformanceCounter!");
        Console.ReadLine();
      }
    }
  }
}
