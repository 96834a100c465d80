/*
 * Hosts an in-memory Web API echo controller and checks that TextMediaTypeFormatter binds a
 * text/xml or text/plain body to a string parameter, keeping non-ASCII characters.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class TextMediaTypeFormatterTests
    {
        public class EchoController : ApiController
        {
            public string Post([FromBody] string value)
            {
                return value;
            }
        }

        [Theory]
        [InlineData("text/xml", "<route name=\"Göteborg – Århus\" />")]
        [InlineData("text/plain", "Grüße")]
        public async Task BindsTextBodyToStringParameter(string mediaType, string body)
        {
            var config = new HttpConfiguration();
            config.Routes.MapHttpRoute("api", "api/{controller}");
            // Inserting at index 0 makes this formatter the first one considered for the text
            // media types.
            config.Formatters.Insert(0, new TextMediaTypeFormatter());
            // HttpServer acts as the client's handler, so requests are processed in memory without
            // a socket.
            using (var server = new HttpServer(config))
            using (var client = new HttpClient(server))
            {
                var response = await client.PostAsync("http://localhost/api/echo", new StringContent(body, Encoding.UTF8, mediaType));
                Assert.True(response.IsSuccessStatusCode);
                // The echoed value must equal the posted text, non-ASCII characters included.
                Assert.Equal(body, await response.Content.ReadAsAsync<string>());
            }
        }
    }
}
