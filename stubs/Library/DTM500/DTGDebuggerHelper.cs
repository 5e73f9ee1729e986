// Stand-in for the library's debugger helper: trace messages go to DebugTrace.
namespace DRAVEVIO.DTM500.Library
{
    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            DebugTrace.LogError(component, severity + ": " + message);
        }
    }
}
