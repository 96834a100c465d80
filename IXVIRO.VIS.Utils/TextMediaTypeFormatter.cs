/*
 * Web API formatter that reads text/xml, text/plain and text/javascript request bodies into a
 * plain string instead of deserializing them; it never writes responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace IXVIRO.VIS.Utils
{
    /// <summary>
    /// Media type formatter used to be able to read text/xml instead of content of type application/xml
    /// </summary>
    public class TextMediaTypeFormatter : MediaTypeFormatter
    {
        public TextMediaTypeFormatter()
        {
            SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/xml"));
            SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/plain"));
            SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/javascript"));

        }

        /// <summary>
        /// The whole stream is copied into memory and decoded as UTF-8 synchronously, ignoring any
        /// charset in the content headers, and the already completed task is returned.
        /// </summary>
        public override Task<object> ReadFromStreamAsync(Type type, Stream readStream, HttpContent content, IFormatterLogger formatterLogger)
        {
            var taskSource = new TaskCompletionSource<object>();

            try
            {
                MemoryStream mStream = new MemoryStream();
                readStream.CopyTo(mStream);
                string body = Encoding.UTF8.GetString(mStream.ToArray());
                taskSource.SetResult(body);
            }
            catch (Exception ex)
            {
                // Read or decode errors come back through the faulted task instead of being
                // thrown, so the caller sees them when awaiting.
                taskSource.SetException(ex);
            }

            return taskSource.Task;
        }

        /// <summary>
        /// Only string parameters bind through this formatter; other types are left to other
        /// formatters.
        /// </summary>
        public override bool CanReadType(Type type)
        {
            return type == typeof(String);
        }

        public override bool CanWriteType(Type type)
        {
            return false;
        }
    }
}
