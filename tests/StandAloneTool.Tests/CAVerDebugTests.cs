/*
 * Checks that CAVerDebug.Log prefixes each Trace line with the caller's class and method,
 * capturing the output through a listener on a StringWriter.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace StandAloneTool.Tests
{
    public class CAVerDebugTests
    {
        [Fact]
        public void Log_PrefixesTheLineWithTheCallingClassAndMethod()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                CAVerDebug.Log("pageTitle: {0}", "VideoSettingPage");
                CAVerDebug.Log("+");
                listener.Flush();
            }
            finally
            {
                // Trace.Listeners is process-wide, so the listener is removed even if logging
                // throws, keeping it out of later tests.
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("[CAVerDebugTests.Log_PrefixesTheLineWithTheCallingClassAndMethod] pageTitle: VideoSettingPage", writer.ToString());
            Assert.Contains("[CAVerDebugTests.Log_PrefixesTheLineWithTheCallingClassAndMethod] +", writer.ToString());
        }
    }
}
