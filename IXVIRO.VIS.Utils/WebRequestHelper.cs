/*
 * Sends HTTP GET or POST requests and returns the outcome as a small result object rather than
 * throwing on HTTP errors. Get and Post both delegate to ExecuteWebRequest. It builds an
 * HttpWebRequest, can attach a client certificate found by thumbprint in the local machine's
 * personal store, and writes a UTF-8 body for POST before reading the response. When a
 * WebException occurs, the error response's status and body are kept if one exists, and the
 * exception message goes into ErrorMessage. A failed certificate lookup still throws to the
 * caller.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using log4net;

namespace IXVIRO.VIS.Utils
{
    public class WebRequestHelper
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ErrorMessage is set only when a WebException was caught. HttpStatusCode keeps its
        /// default of 0 when no HTTP response came back at all.
        /// </summary>
        public class WebResponse
        {
            public HttpStatusCode HttpStatusCode { get; set; }
            public string ErrorMessage { get; set; }
            public string Body { get; set; }
        }

        public static WebResponse Get(string url, WebHeaderCollection headers = null, bool UseCertificate = false)
        {
            return ExecuteWebRequest(url, null, null, "GET", headers, UseCertificate);
        }

        public static WebResponse Post(string url, string body, string ContentType = "application/json;charset=UTF8",
            WebHeaderCollection headers = null, bool UseCertificate = false)
        {
            return ExecuteWebRequest(url, body, ContentType, "POST", headers, UseCertificate);
        }

        private static WebResponse ExecuteWebRequest(string url, string body, string contentType,
                    string method, WebHeaderCollection headers = null, bool UseCertificate = false)
        {
            log.Debug(string.Format("ExecuteWebRequest url: {0}, body: {1}, content type: {2}, method: {3}, UseCertificate: {4}", url, body, contentType, method, UseCertificate.ToString()));
            var request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = method;
            if (headers != null)
            {
                // Replaces the request's whole header collection with the caller's, so the
                // content type is set after it.
                request.Headers = headers;
            }
            request.ContentType = contentType;

            if (UseCertificate)
            {
                X509Certificate2 cert = new X509Certificate2();
                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                var thumbprint = System.Configuration.ConfigurationManager.AppSettings.Get("CertificateThumbprint");
                // Strips separators such as spaces or colons and upper-cases the rest, so "ab:cd
                // 12" becomes "ABCD12" before it is matched against the store.
                thumbprint = Regex.Replace(thumbprint, @"[^\da-zA-z]", string.Empty).ToUpper();
                log.Debug("Looking for certificate with thumbprint: " + thumbprint);
                try
                {
                    store.Open(OpenFlags.ReadOnly);
                    // Passing false for validOnly means expired or untrusted certificates can also
                    // match.
                    X509Certificate2Collection certCollection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

                    store.Close();
                    // If nothing matches, the exception thrown here reaches the caller, unlike
                    // HTTP failures, which come back inside WebResponse.
                    if (certCollection.Count > 0)
                    {
                        cert = certCollection[0]; 
                    }
                    else
                    {
                        log.Debug("Unable to load certificate from store");
                        throw new Exception("Unable to load certificate from store");
                    }
                    request.ClientCertificates.Add(cert);
                }
                finally
                {
                    store.Close();
                }
            }

            if (method == "POST")
            {
                UTF8Encoding encoding = new UTF8Encoding();
                // ContentLength counts encoded bytes, not characters, so "é" adds 2 to it. A null
                // body would make GetBytes throw.
                var bytes = encoding.GetBytes(body);
                request.ContentLength = bytes.Length;

                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
            }

            var webResponse = new WebResponse();

            request.PreAuthenticate = true;
            try
            {
                // GetResponse throws WebException for error statuses such as 404 or 500, which
                // sends those cases to the catch block below.
                var response = (HttpWebResponse)request.GetResponse();
                webResponse.HttpStatusCode = response.StatusCode;

                using (var stream = new StreamReader(response.GetResponseStream()))
                {
                    webResponse.Body = stream.ReadToEnd();
                }
                log.Debug("Response: " + response.StatusCode + ", " + webResponse.Body);
            }
            catch (WebException ex)
            {
                log.Error(ex);
                // ex.Response is null when no HTTP response arrived, for example on a timeout or a
                // refused connection. In that case Body stays null and only ErrorMessage is
                // filled.
                var errorResponse = ex.Response as HttpWebResponse;
                if (errorResponse != null)
                {
                    using (var stream = new StreamReader(errorResponse.GetResponseStream()))
                    {
                        webResponse.Body = stream.ReadToEnd();
                    }
                    webResponse.HttpStatusCode = errorResponse.StatusCode;
                }
                webResponse.ErrorMessage = ex.Message;  
            }

            return webResponse;
        }
    }
}
