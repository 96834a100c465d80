/*
 * Flat log record with only optional text columns; TimeStamp is kept as a string, while
 * DateOfFirstLogin is a real DateTime.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;

    public class LogEvent
    {
        public long ID { get; set; }
        public int pastLoginCount { get; set; }
        public string TimeStamp { get; set; }
        public string Thread { get; set; }
        public string LogLevel { get; set; }
        public string Logger { get; set; }
        public string Exception { get; set; }
        public int pastMessageCount { get; set; }
        public string Message { get; set; }
        public DateTime DateOfFirstLogin { get; set; }
        public string StackTrace { get; set; }
        /// <summary>
        /// Plain text, not a reference to Identity as in the other entities.
        /// </summary>
        public string Subscriber { get; set; }
    }
}
