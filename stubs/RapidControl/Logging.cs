// Stand-in for the shared logging (Agilent.Shared.CustomEnterpriseLogging): debug and exception records written to the trace listeners.
using System;
using System.Diagnostics;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    public enum LoggingPriorities
    {
        Low,
        Normal
    }

    public static class CustomLogger
    {
        public static void AddDebugLog(string message, LoggingPriorities priority)
        {
            AddDebugLog(message, new string[0], priority);
        }

        public static void AddDebugLog(string message, string[] categories, LoggingPriorities priority)
        {
            Trace.WriteLine(string.Format("{0:O} [{1}] [{2}] {3}", DateTime.Now, priority, string.Join(",", categories ?? new string[0]), message));
        }

        public static void AddExceptionLog(Exception ex)
        {
            Trace.WriteLine(string.Format("{0:O} [Exception] {1}", DateTime.Now, ex));
        }
    }
}
