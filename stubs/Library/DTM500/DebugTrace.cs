// Stand-in for the library's debug trace: writes each entry to System.Diagnostics.Trace and, when the environment
// variable DTM_TRACE is set, to stderr.
using System;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    public static class DebugTrace
    {
        private static readonly bool toStderr = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DTM_TRACE"));

        public static void LogError(string component, string message)
        {
            string line = component + ": " + message;
            Trace.WriteLine(line);
            if (toStderr)
            {
                Console.Error.WriteLine(line);
            }
        }
    }
}
