/*
 * Serializes a message to an XML file whose name combines a prefix, a timestamp and a process-wide
 * sequence number, then logs the path at debug level.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace IXVIRO.VIS.Utils
{
    public class FileUtils
    {
        private static Object lockObject = new Object();
        private static int seqNr = 0;

        private static int GetNextSeqNr()
        {
            lock (lockObject)
            {
                // The counter keeps names distinct when writes fall in the same second; for
                // example, path C:\out, prefix Msg and the seventh write give
                // C:\out\Msg_<timestamp>_7.xml.
                seqNr += 1; 
                return seqNr;
            }
        }

        public static void WriteMessageToDisk(object message, LogEntry logger, string filePath, string fileNamePrefix)
        {
            string fullFilePath = String.Format("{0}\\{1}_{2}_{3}.xml", filePath, fileNamePrefix, DateTime.Now.ToString("yyMMddHHmmss"), GetNextSeqNr());
            IXVIRO.VIS.Utils.Serialization.SerializeObj(message, fullFilePath, false);
            IXVIRO.VIS.Utils.Logging.Debug(logger, String.Format("Wrote message to file {0}",fullFilePath));
        }
    }
}
