// Stand-in for Enterprise Library Logging's LogEntry: only the members that the Utils part uses.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public LogEntry()
        {
            Categories = new List<string>();
        }

        public int Priority { get; set; }
        public IDictionary<string, object> ExtendedProperties { get; set; }
        public DateTime TimeStamp { get; set; }
        public TraceEventType Severity { get; set; }
        public string Message { get; set; }
        public string Win32ThreadId { get; set; }
        public int EventId { get; set; }
        public ICollection<string> Categories { get; set; }
    }
}
