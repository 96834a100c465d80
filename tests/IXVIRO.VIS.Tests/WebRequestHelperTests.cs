/*
 * Starts an HttpListener on a free loopback port for each test and serves it from a background
 * loop. POST requests echo the content type, length and body, GET requests echo the path, and
 * /missing answers 404. The tests check what WebRequestHelper returns for success, error status,
 * an unreachable server and a client certificate loaded from the local machine store.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class WebRequestHelperTests : IDisposable
    {
        // Certificate whose thumbprint the App.config setting CertificateThumbprint names (made once with openssl).
        private const string ClientCertificate = "MIICIDCCAYmgAwIBAgIULAZcKjdWkS4tOfQhnATfiIATH+4wDQYJKoZIhvcNAQELBQAwITEfMB0GA1UEAwwWSVhWSVJPIFZJUyB0ZXN0IGNsaWVudDAgFw0yNjEyMTMxMDA3NDJaGA8yMTI2MTExOTEwMDc0MlowITEfMB0GA1UEAwwWSVhWSVJPIFZJUyB0ZXN0IGNsaWVudDCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEAsOz9LpwtHFqgqPpHWIm85dOa4YibTk5EnwkTfis5fyhr7C4MnyNxUvAVqnYye+m6VeL3w6BgUGONgEOoBpkflWc60NJb5jK/dTmPoAjAuF7FEQiUgpZu153SmMOZsnQDlKHa6/9TYABLzOD2t1xP9HC2VmGroUc+34AksoyyqMsCAwEAAaNTMFEwHQYDVR0OBBYEFO70qOUdi16q+fyOQVH7wFKINYfYMB8GA1UdIwQYMBaAFO70qOUdi16q+fyOQVH7wFKINYfYMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADgYEAitt3Fgn4+6SOYSypdtl7IqLM9cA+Ftz4dUOT0FtZkf4B8IA1C6yGZz+l3p5FxbxTgvfz0MCtGjIHQAF7ISJlgvV/spTh/8faK2g856tqO/Nla88EgPqjRdqAOhQ9WjuJjcsvlnPpbA5hNilK4rFn4qFX+eQemlFxz23ysTCDHU0=";

        private readonly HttpListener listener = new HttpListener();
        private readonly string url;

        public WebRequestHelperTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own listener and
            // port.
            url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            // The loop runs in the background for the life of the test and handles one request at
            // a time.
            Task.Run(() => Serve());
        }

        public void Dispose()
        {
            // Closing the listener makes GetContext throw, which ends the Serve loop.
            listener.Close();
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so that the
            // port can be bound again, or left unused to get a refused connection.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // This is reached when the listener is closed while waiting for a request.
                    return;
                }
                var request = context.Request;
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                // For POST, ContentLength64 is the byte count, not the character count.
                string answer = request.HttpMethod == "POST"
                    ? request.ContentType + "|" + request.ContentLength64 + "|" + body
                    : "hello " + request.Url.AbsolutePath;
                if (request.Url.AbsolutePath == "/missing")
                {
                    context.Response.StatusCode = 404;
                    answer = "no such thing";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                // Closing the response sends it to the client.
                context.Response.Close();
            }
        }

        [Fact]
        public void GetAndPost()
        {
            var response = WebRequestHelper.Get(url + "route");
            Assert.Equal(HttpStatusCode.OK, response.HttpStatusCode);
            Assert.Equal("hello /route", response.Body);
            Assert.Null(response.ErrorMessage);

            response = WebRequestHelper.Post(url + "route", "{\"name\":\"Århus\"}");
            Assert.Equal(HttpStatusCode.OK, response.HttpStatusCode);
            // Without an explicit type, the content type is application/json;charset=UTF8; the
            // length is 17 because the 16 characters include Å, which takes two bytes in UTF-8.
            Assert.Equal("application/json;charset=UTF8|17|{\"name\":\"Århus\"}", response.Body);

            response = WebRequestHelper.Post(url + "route", "<route />", "text/xml", new WebHeaderCollection { { "X-Route", "1" } });
            // An explicit content type replaces the JSON default, and extra headers can be passed
            // alongside.
            Assert.Equal("text/xml|9|<route />", response.Body);
        }

        [Fact]
        public void ErrorStatusAndNoServer()
        {
            var response = WebRequestHelper.Get(url + "missing");
            Assert.Equal(HttpStatusCode.NotFound, response.HttpStatusCode);
            Assert.Equal("no such thing", response.Body);
            // An error status does not throw: the body is still read and an error message is set.
            Assert.NotNull(response.ErrorMessage);

            response = WebRequestHelper.Get("http://127.0.0.1:" + FreePort() + "/");
            // Without a server there is no HTTP status, so the status is 0, the body is null and
            // only the error message tells what failed.
            Assert.Equal((HttpStatusCode)0, response.HttpStatusCode);
            Assert.Null(response.Body);
            Assert.NotNull(response.ErrorMessage);
        }

        [Fact]
        public void ClientCertificateFromTheLocalMachineStore()
        {
            // The third argument asks for the client certificate named by the configured
            // thumbprint; while it is not in the store the call throws.
            var ex = Assert.Throws<Exception>(() => WebRequestHelper.Get(url, null, true));
            Assert.Equal("Unable to load certificate from store", ex.Message);

            var certificate = new X509Certificate2(Convert.FromBase64String(ClientCertificate));
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            // The certificate is added to the local machine's personal store so that the helper
            // can find it by thumbprint.
            store.Add(certificate);
            try
            {
                Assert.Equal(HttpStatusCode.OK, WebRequestHelper.Get(url, null, true).HttpStatusCode);
            }
            finally
            {
                // The certificate is removed in finally so that it does not stay in the machine
                // store after the test.
                store.Remove(certificate);
                store.Close();
            }
        }
    }
}
