using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.ServiceModel;
using System.Security.Principal;

namespace IXVIRO.VIS.Utils
{
    public class Logging
    {
        #region logging levels

        /// <summary>
        /// These values are written as the EventId of the entry, so changing one changes what
        /// logged entries show.
        /// </summary>
        public enum VISEventId : int
        {
            NotRelevant = 0,
            DbProblem = 65000,
            ServiceCommunicationProblem = 65001,
            SecurityMessage = 65002,
            BaseDataProblem = 65003,
            FenixTriggeredJobProblem = 65004,
            OtherProblem = 65025,
            FenixJobInformation = 65100
        } 

        #endregion

        #region staticConstructor
        /// <summary>
        /// Runs once before the first use of the class and is the only place that assigns
        /// lockObject, which is declared at the bottom without an initializer.
        /// </summary>
        static Logging()
        {
            lockObject = new Object();

            try
            {
                // The second argument makes SetLogWriter throw if a writer is already set; any
                // failure here ends in the empty catch.
                if (Logger.Writer == null)
                    Logger.SetLogWriter(new LogWriterFactory().Create(), true);
            }
            catch (Exception)
            {
                // to prevent logging of begin logging to file go wrong and crash scenario
                // Logger would be left unconfigured and every use of Logger.Write afterwards would throw an exception
            }
        }
        #endregion

        #region GetDefaultClassLogger overloads - construct a new logging instance

        /// <summary>
        /// Retreieve a log entry handle based on the "classname" of the calling method. Using this instance and any of the many methods in the Logging class you
        /// should be able to handle most logging cases. You will not have to user the EntLib logging functions directly unless you'd like to do something special.
        /// </summary>
        /// <returns></returns>
        public static LogEntry GetDefaultClassLogger()
        {
            // StackTrace(1) skips this method, so frame 0 is the caller and its declaring type
            // names the logger. Passing the class name directly avoids the stack walk.
            String className = new StackTrace(1, true).GetFrame(0).GetMethod().DeclaringType.ToString();
            return GetDefaultClassLogger(className);
        }

        /// <summary>
        /// Retreieve a log entry handle. Using this instance and any of the many methods in the Logging class you
        /// should be able to handle most logging cases. You will not have to user the EntLib logging functions directly unless you'd like to do something special.
        /// </summary>
        public static LogEntry GetDefaultClassLogger(String classname)
        {
            // Each call builds a fresh entry; Log overwrites message, severity, event id and
            // category on every write, so one entry can be reused.
            IDictionary<string, object> props = new Dictionary<string, object>();
            LogEntry logger = new LogEntry();
            logger.Priority = LogPriority.Normal;

            // add some commonly used extended props
            props.Add("ClassName", classname);
            props.Add("ProcessUser", System.Environment.UserName);

            try
            {
                // logged user, via WCF
                // used for ex if operation is executed under a server identity while the client is authenticated via impersonation
                String identityName = String.Empty;

                // Identity is tried in order: WCF primary identity, then thread principal, then
                // process Windows identity; the first non-empty name wins.
                if (OperationContext.Current != null && OperationContext.Current.ServiceSecurityContext != null && OperationContext.Current.ServiceSecurityContext.PrimaryIdentity != null)
                    identityName = OperationContext.Current.ServiceSecurityContext.PrimaryIdentity.Name;

                // lets try another way if WCF didnt get the job done :-) 
                if (String.IsNullOrEmpty(identityName) && Thread.CurrentPrincipal != null && Thread.CurrentPrincipal.Identity != null)
                    identityName = Thread.CurrentPrincipal.Identity.Name;
                // fall back to the windows identity of the process
                if (String.IsNullOrEmpty(identityName))
                {
                    
                    using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                    {
                        if (identity != null)
                             identityName = identity.Name;
                    }
                }

                // Example: "X" with RunningAsAccount "Y" is logged as "X (Running as: Y)".
                if (Context.SecurityContext != null && Context.SecurityContext.RunningAsAccount != null)
                    identityName = identityName + " (Running as: " + Context.SecurityContext.RunningAsAccount + ")";

                props.Add("CurrentIdentity", identityName);
            }
            catch
            {
                // The key is added even on failure, so CurrentIdentity is always present.
                props.Add("CurrentIdentity", "An error occurred reading the current identity.");
            }

            // authenticated user
            try
            {

                IIdentity authIdentity = null;

                // There is no fallback here: a WCF security context without an identity logs
                // "(none)". A null thread principal throws and ends in the catch text.
                if (OperationContext.Current != null && OperationContext.Current.ServiceSecurityContext != null)
                    authIdentity = OperationContext.Current.ServiceSecurityContext.PrimaryIdentity;
                else
                    authIdentity = Thread.CurrentPrincipal.Identity;

                if (authIdentity != null)
                    props.Add("AuthenticatedUser", authIdentity.Name);
                else
                    props.Add("AuthenticatedUser", "(none)");
            }
            catch
            {
                props.Add("AuthenticatedUser", "An error occurred reading the authenticated user.");
            }

            logger.ExtendedProperties = props;

            return logger;
        } 
        #endregion

        #region Debug
        public static void Debug(LogEntry log, string message)
        {
            // All writes are serialized under one lock, which also covers the changes made to the
            // passed LogEntry.
            lock (lockObject)
                Log(log, message, LogCategory.Debug, TraceEventType.Verbose, Logging.VISEventId.NotRelevant);
        }
        #endregion


        #region Log Prepairers

        /// <summary>
        /// This overload leaves the categories of the entry unchanged.
        /// </summary>
        private static void Log(LogEntry log, string message, TraceEventType traceEventType)
        {
            // prepares the message
            PrepareLog(log, message, traceEventType, 0);
            // enable logging for the logger instancE
            Logger.Write(log);
        }

        private static void Log(LogEntry log, string message, string logCategory, TraceEventType traceEventType, VISEventId eventId)
        {
            // prepares the message
            PrepareLog(log, message, logCategory, traceEventType, (int)eventId);
            // enable logging for the logger instance
            Logger.Write(log);
        }

        private static void PrepareLog(LogEntry log, string message, string logCategory, TraceEventType traceEventType, int eventId)
        {
            PrepareLog(log, message, traceEventType, eventId);
            // Categories are replaced, not added to, so a reused entry carries only the latest
            // category.
            log.Categories.Clear();
            log.Categories.Add(logCategory);
        }

        private static void PrepareLog(LogEntry log, string message, TraceEventType traceEventType, int eventId)
        {
            if (log == null)
                throw new NullReferenceException("EntLib LogEntry object is null!");

            log.TimeStamp = DateTime.Now;
            log.Severity = traceEventType;
            log.Message = message;
            // This is the managed thread ID, not the operating system thread ID.
            log.Win32ThreadId = Thread.CurrentThread.ManagedThreadId.ToString();
            log.EventId = eventId;
        }
        private static Object lockObject;
        #endregion
    }
}
