using System;
using PerformanceCounters;
using Amib.Threading;
using System.Diagnostics;
using System.ComponentModel;

namespace PerformanceCounters
{
  class Program
  {
    public static PerformanceCounter pcQueuedWorkItems;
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

        pcQueuedWorkItems = new PerformanceCounter();
        pcQueuedWorkItems.CategoryName = "SmartThreadPool";
        pcQueuedWorkItems.CounterName = "Work Items processed";
        pcQueuedWorkItems.InstanceName = "MS Scheduler";
        ((ISupportInitialize)(pcQueuedWorkItems)).EndInit();
      }
      catch
      {
        Console.WriteLine("Unable to create PerformanceCounter!");
        Console.ReadLine();
      }
    }
  }
}
