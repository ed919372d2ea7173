using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace StandAloneTool
{
    /// <summary>
    /// Debug log of the tool. Each line is prefixed with the calling class and method, for example
    /// "[MainWindow.OnLoaded] +", since "+" and "-" mark the start and end of that method.
    /// </summary>
    public static class CAVerDebug
    {
        // Not inlined, so the frame above this one is always the caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Log(string strFormat, params object[] args)
        {
            MethodBase caller = new StackFrame(1).GetMethod();
            string strCaller = (caller == null) ? string.Empty : caller.DeclaringType.Name + "." + caller.Name;
            string strMessage = (args.Length == 0) ? strFormat : string.Format(strFormat, args);

            Trace.WriteLine(string.Format("[{0}] {1}", strCaller, strMessage));
        }
    }
}
