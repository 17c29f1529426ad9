using System;
using System.Diagnostics;

namespace OBLEREN
{
    /// <summary>
    /// The library's log: one TraceSource ("DllSource") that the program hands its file listener
    /// to, so the library's entries land in the program's log file, in the same layout.
    /// </summary>
    public static class dllLog
    {
        public static TraceSource ts_eDocs = new TraceSource("DllSource");

        public static void LogWarning(string Message, string Location)
        {
            LogMessage(TraceEventType.Warning, "          ", Message, Location);
        }

        public static void LogInformation(string Message, string Location)
        {
            LogMessage(TraceEventType.Information, "      ", Message, Location);
        }

        public static void LogVerbose(string Message, string Location)
        {
            LogMessage(TraceEventType.Verbose, "          ", Message, Location);
        }

        private static void LogMessage(TraceEventType eventType, string TypeString, string Message, string Location)
        {
            ts_eDocs.TraceEvent(eventType, 0, TypeString + DateTime.Now.ToString("yyyyMMdd-HHmmss").PadRight(20) +
                                              Location.PadRight(50) + Message.Replace(Environment.NewLine, ""));
        }
    }
}
