/*
 * Tests WSUtility's GET and POST helpers and its URL encoding against a throwaway HttpListener on
 * the loopback address. serve_once starts a thread that answers a single request with a chosen
 * status. By default the reply echoes what arrived as method|query|header|body. serve_once returns
 * the JObject each test hands to WSUtility as its target, and the test stops the listener once the
 * call returns.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    public class WSUtilityTests
    {
        /// <summary>
        /// Answers one request on 127.0.0.1 with the given status and body; without a body it echoes
        /// method, query, the X-Test header (the Accept header when there is none) and the request body.
        /// </summary>
        internal static JObject serve_once(HttpStatusCode status, out HttpListener listener, string answer = null)
        {
            // Binding a TcpListener to port 0 lets the system pick a free port; it is stopped
            // again so the HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var server = new Thread(ctx_of =>
            {
                // GetContext blocks until the first request arrives; the thread serves exactly one
                // and then ends.
                var ctx = ((HttpListener)ctx_of).GetContext();
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                // Fields are joined with '|', which the tests split on, so the echoed parts must
                // not contain '|' themselves.
                var reply = Encoding.UTF8.GetBytes(answer ?? ctx.Request.HttpMethod + "|" + ctx.Request.Url.Query + "|" + (ctx.Request.Headers["X-Test"] ?? ctx.Request.Headers["Accept"]) + "|" + body);
                ctx.Response.StatusCode = (int)status;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            server.Start(listener);
            return new JObject { ["url"] = $"http://127.0.0.1:{port}", ["route"] = "api/version" };
        }

        [Fact]
        public void get_sends_arguments_as_query_and_headers()
        {
            var url = serve_once(HttpStatusCode.OK, out var listener);
            var ret = WSUtility.send_get_request(url, new JObject { ["product"] = "A B" }, new JObject { ["X-Test"] = "yes" });
            listener.Stop();
            // The space arrives as %20 in the query, while get_url_string below is expected to
            // turn it into +.
            Assert.Equal("GET|?product=A%20B|yes|", ret);
        }

        [Fact]
        public void post_sends_the_json_body()
        {
            var url = serve_once(HttpStatusCode.OK, out var listener);
            var ret = WSUtility.send_post_request(url, new JObject { ["e_a"] = "nb_mode" });
            listener.Stop();
            Assert.StartsWith("POST||application/json|", ret);
            // Field 3 is the request body, parsed back as JSON to check the property that was
            // sent.
            Assert.Equal("nb_mode", JObject.Parse(ret.Split('|')[3])["e_a"].ToString());
        }

        [Fact]
        public void a_status_other_than_ok_gives_an_empty_answer()
        {
            // The server still writes its echo body with the 404, so an empty result shows the
            // helper drops the body of a non-OK answer.
            var url = serve_once(HttpStatusCode.NotFound, out var listener);
            Assert.Equal(string.Empty, WSUtility.send_get_request(url, new JObject()));
            listener.Stop();
        }

        [Fact]
        public void url_string_encodes_every_property()
        {
            Assert.Equal("a=1&b=x+y", WSUtility.get_url_string(new JObject { ["a"] = "1", ["b"] = "x y" }));
        }
    }
}
