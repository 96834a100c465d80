// Stand-in for Enterprise Library Logging's static Logger facade: holds the one LogWriter and hands entries to it.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        public static LogWriter Writer { get; private set; }

        public static void SetLogWriter(LogWriter logWriter, bool throwIfSet)
        {
            if (throwIfSet && Writer != null)
                throw new InvalidOperationException("The LogWriter is already set.");
            Writer = logWriter;
        }

        public static void Write(LogEntry log)
        {
            if (Writer == null)
                throw new InvalidOperationException("The LogWriter has not been set for the Logger static class.");
            Writer.Write(log);
        }
    }
}
