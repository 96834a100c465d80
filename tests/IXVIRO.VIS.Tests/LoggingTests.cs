/*
 * Checks the identity properties that the default class logger records, the trace line that
 * Logging.Debug produces through the LogWriter, and the numbered files that
 * FileUtils.WriteMessageToDisk writes. Trace output is captured by adding a temporary listener
 * around each action.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class LoggingTests
    {
        /// <summary>
        /// The listener is removed in finally, so a throwing action does not leave it on the
        /// process-wide Trace.Listeners and feed other tests.
        /// </summary>
        private static string CaptureTrace(Action action)
        {
            var text = new StringWriter();
            var listener = new TextWriterTraceListener(text);
            Trace.Listeners.Add(listener);
            try
            {
                action();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            return text.ToString();
        }

        [Fact]
        public void DefaultClassLoggerNamesClassAndIdentities()
        {
            var principal = Thread.CurrentPrincipal;
            // Both the thread principal and the per-thread security context are set here, so the
            // logger can combine them into CurrentIdentity.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("alice"), new string[0]);
            Context.SecurityContext.RunningAsAccount = "svc";
            try
            {
                // With no argument the class name is that of the calling class, here this test
                // class.
                var props = Logging.GetDefaultClassLogger().ExtendedProperties;
                Assert.Equal(typeof(LoggingTests).FullName, props["ClassName"]);
                Assert.Equal(Environment.UserName, props["ProcessUser"]);
                Assert.Equal("alice (Running as: svc)", props["CurrentIdentity"]);
                Assert.Equal("alice", props["AuthenticatedUser"]);
            }
            finally
            {
                // The thread's context and principal are shared state, so they are reset even when
                // an assertion fails.
                Context.SecurityContext.Clear();
                Thread.CurrentPrincipal = principal;
            }
        }

        [Fact]
        public void DebugWritesThroughTheLogWriter()
        {
            var entry = Logging.GetDefaultClassLogger("Tester");
            string text = CaptureTrace(() => Logging.Debug(entry, "debug line 17"));
            // In the writer's format, DEBUG is the category list and 0 the event id that precede
            // the message.
            Assert.Contains("[DEBUG] 0: debug line 17", text);
            Assert.Contains("ClassName=Tester", text);

            // A null entry is reported as a NullReferenceException with its own message instead of
            // being ignored.
            var ex = Assert.Throws<NullReferenceException>(() => Logging.Debug(null, "lost"));
            Assert.Equal("EntLib LogEntry object is null!", ex.Message);
        }

        [Fact]
        public void WritesNumberedMessageFiles()
        {
            // A fresh folder per run ensures that only the two files written here are counted.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                string text = CaptureTrace(() =>
                {
                    FileUtils.WriteMessageToDisk("first", Logging.GetDefaultClassLogger(), folder, "msg");
                    FileUtils.WriteMessageToDisk("second", Logging.GetDefaultClassLogger(), folder, "msg");
                });
                var files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
                Assert.Equal(2, files.Length);
                // The names follow msg_, twelve digits, an underscore and a sequence number; the
                // two sequence numbers must be consecutive, for example 4 and 5.
                var numbers = files.Select(f => Regex.Match(Path.GetFileName(f), @"^msg_\d{12}_(\d+)\.xml$"))
                    .Select(m => int.Parse(m.Groups[1].Value)).OrderBy(n => n).ToArray();
                Assert.Equal(numbers[0] + 1, numbers[1]);
                // A string message is stored by the XML serializer as a <string> element.
                Assert.Contains(files, f => File.ReadAllText(f).Contains("<string>second</string>"));
                // The success log line holds the folder joined to the file name with a backslash.
                Assert.Contains("Wrote message to file " + folder + "\\msg_", text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
