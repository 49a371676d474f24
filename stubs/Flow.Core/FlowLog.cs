// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using System.Diagnostics;

namespace Flow.Core
{
    public enum Severity
    {
        Information,
        Error
    }

    /// <summary>
    /// Writes the log lines of the skin and the host to System.Diagnostics.Trace.
    /// </summary>
    public static class FlowLog
    {
        public static void Log(string source, Severity severity, string message)
        {
            Trace.WriteLine(severity + " " + source + ": " + message);
        }
    }
}
