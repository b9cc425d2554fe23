/*
 * Finds a process's parent through Windows performance counters. Parent maps the process id to its
 * counter instance name, then reads that instance's creating process id and opens that process.
 */
using System.Diagnostics;

namespace NordaVan
{
    public static class ProcessExtensions
    {
        private static string FindIndexedProcessName(int pid)
        {
            var processName = Process.GetProcessById(pid).ProcessName;
            var processesByName = Process.GetProcessesByName(processName);
            string processIndexedName = null;

            for (var index = 0; index < processesByName.Length; index++)
            {
                // Instances that share a name are named name, name#1, name#2; for example, the
                // second of two processes named app is app#1.
                processIndexedName = index == 0 ? processName : processName + "#" + index;
                using (var processId = new PerformanceCounter("Process", "ID Process", processIndexedName))
                    if ((int)processId.NextValue() == pid)
                    {
                        return processIndexedName;
                    }
            }

            // With no match this is the last name tried, or null when the array is empty.
            return processIndexedName;
        }

        private static Process FindPidFromIndexedProcessName(string indexedProcessName)
        {
            using (var parentId = new PerformanceCounter("Process", "Creating Process ID", indexedProcessName))
                return Process.GetProcessById((int)parentId.NextValue());
        }

        public static Process Parent(this Process process)
        {
            return FindPidFromIndexedProcessName(FindIndexedProcessName(process.Id));
        }
    }
}
