/*
 * Runs the PerformanceCounters program's non-public Main through reflection with console output
 * captured. It then checks that the SmartThreadPool category exists and that the program's static
 * processed-items counter was opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class PerformanceCountersTests
    {
        [Fact]
        public void MakesCategoryAndOpensProcessedCounter()
        {
            Type program = Assembly.Load("PerformanceCounters").GetType("PerformanceCounters.Program");
            StringWriter output = new StringWriter();
            TextWriter before = Console.Out;
            Console.SetOut(output);
            // With empty input, any console read in Main returns at once instead of waiting.
            Console.SetIn(new StringReader(""));
            // Console.Out is restored in finally, so a throwing Main does not leave output
            // redirected for later tests.
            try { program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] }); }
            finally { Console.SetOut(before); }

            Assert.DoesNotContain("Unable to create PerformanceCounter!", output.ToString());
            Assert.True(PerformanceCounterCategory.Exists("SmartThreadPool"));
            PerformanceCounter counter = (PerformanceCounter)program.GetField("pcWorkItemsProcessed").GetValue(null);
            Assert.Equal("Work Items processed", counter.CounterName);
        }
    }
}
