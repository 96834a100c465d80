/*
 * String constants used as Enterprise Library log category names; Logging.Debug passes the Debug
 * value "DEBUG" when it writes an entry.
 */
namespace IXVIRO.VIS.Utils
{

    /// <summary>
    /// Defines different log categories that can be used!
    /// </summary>
    public class LogCategory
    {
        #region Log categories
        public const string Err = "ERROR";
        public const string Warn = "WARN";
        public const string Info = "INFO";
        public const string Debug = "DEBUG";
        public const string DebugResult = "DEBUG_RESULT";
        public const string DebugArgs = "DEBUG_ARGS";
        public const string Security = "SECURITY"; 
        #endregion
    }
}
