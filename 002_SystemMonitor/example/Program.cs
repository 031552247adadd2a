// Reads one counter through the System Monitor control. It runs on Windows, where sysmon.ocx is
// registered; elsewhere there is no COM, so creating the control fails.
using System;
using SystemMonitor;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            SystemMonitorClass monitor = new SystemMonitorClass();
            monitor.OnCounterAdded += index => Console.WriteLine("Counter added at index " + index);

            ICounterItem counter;
            monitor.AddCounter(@"\Processor(_Total)\% Processor Time", out counter);
            monitor.CollectSample();

            double value;
            int status;
            counter.GetValue(out value, out status);
            Console.WriteLine(@"\Processor(_Total)\% Processor Time = " + value + " (status " + status + ")");
        }
    }
}
