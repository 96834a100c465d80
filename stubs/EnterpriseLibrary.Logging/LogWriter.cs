// Stand-in for Enterprise Library Logging's LogWriter and LogWriterFactory: each entry becomes one line on
// System.Diagnostics.Trace, so the host's <system.diagnostics> listeners decide where it goes.
using System;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogWriter
    {
        public void Write(LogEntry log)
        {
            var properties = log.ExtendedProperties == null ? "" :
                String.Join("; ", log.ExtendedProperties.Select(p => p.Key + "=" + p.Value));
            Trace.WriteLine(String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3}: {4} ({5})",
                log.TimeStamp, log.Severity, String.Join(",", log.Categories), log.EventId, log.Message, properties));
        }
    }

    public class LogWriterFactory
    {
        public LogWriter Create()
        {
            return new LogWriter();
        }
    }
}
