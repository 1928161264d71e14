/*
 * Runs an HTTP server on a free loopback port and answers each request by the last segment of its
 * path, using the route map passed in. The constructor picks the port, starts the listener and
 * then a background thread that serves one request at a time until the listener closes. A name
 * with no route gets 404 with an empty body. Dispose closes the listener, which ends the serving
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AsxLogic.Tests
{
    /// <summary>127.0.0.1 の空きポートで、CGI ファイル名ごとに決めた応答（ステータス, 本文: Latin-1 で 1 文字 1 バイト）を返す HTTP サーバ</summary>
    internal sealed class FakeRecorder : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>> _routes;

        public FakeRecorder(Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>> routes)
        {
            _routes = routes;
            // Binding to port 0 lets the OS choose a free port. The probe is stopped so that
            // HttpListener can register that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _listener.Start();
            // IsBackground keeps this thread from holding the test process open after the tests
            // finish.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // Dispose closes the listener, so GetContext throws and the thread returns instead
                // of looping.
                try { context = _listener.GetContext(); } catch (Exception) { return; }
                // Only the text after the last '/' selects the route. For example,
                // "/a/b/nx400_start.cgi" gives "nx400_start.cgi". The query string is not part of
                // AbsolutePath, so it never changes the lookup; routes read it from the request
                // instead.
                string name = context.Request.Url.AbsolutePath.Substring(context.Request.Url.AbsolutePath.LastIndexOf('/') + 1);
                Func<HttpListenerRequest, Tuple<int, string>> route;
                Tuple<int, string> reply = _routes.TryGetValue(name, out route) ? route(context.Request) : Tuple.Create(404, "");
                // Code page 28591 turns each character from U+0000 to U+00FF into exactly one
                // byte, so ContentLength64 equals the reply's length.
                byte[] body = Encoding.GetEncoding(28591).GetBytes(reply.Item2);
                context.Response.StatusCode = reply.Item1;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                // Requests are answered strictly one after another, so a route that sleeps delays
                // every later request.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
