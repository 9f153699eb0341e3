using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;

namespace Downloader.Tests
{
    /// <summary>
    /// HttpListener on 127.0.0.1: serves Parts by path (404 otherwise; a stalled part sends half
    /// and then waits) and records posted forms.
    /// </summary>
    sealed class TestServer : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly ManualResetEventSlim m_Stop = new ManualResetEventSlim();

        public readonly ConcurrentDictionary<string, byte[]> Parts = new ConcurrentDictionary<string, byte[]>();
        public readonly BlockingCollection<NameValueCollection> Posts = new BlockingCollection<NameValueCollection>();
        public volatile bool Stall;

        public TestServer()
        {
            Port = FreePort();
            m_Listener.Prefixes.Add(Url(""));
            m_Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; }

        public string Url(string path) => $"http://127.0.0.1:{Port}/{path}";

        public static int FreePort()
        {
            // Port 0 lets the OS choose a free port; the probe is stopped so the HttpListener can
            // bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, which ends this thread.
                try { context = m_Listener.GetContext(); } catch { return; }
                // Each request runs on a pool thread so a stalled one does not hold up the others.
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                HttpListenerResponse response = context.Response;
                if (context.Request.HttpMethod == "POST")
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                        Posts.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                    response.Close();
                    return;
                }
                // The key is the path without its leading slash, e.g. "/a/b.bin" looks up
                // "a/b.bin".
                if (!Parts.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out byte[] body))
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }
                // The full length is announced even when stalling, so the client sees a body that
                // stops short.
                response.ContentLength64 = body.Length;
                if (Stall)
                {
                    response.OutputStream.Write(body, 0, body.Length / 2);
                    response.OutputStream.Flush();
                    // Holds the connection open until Dispose; Abort then drops it instead of
                    // completing the response.
                    m_Stop.Wait();
                    response.Abort();
                    return;
                }
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        public void Dispose()
        {
            m_Stop.Set();
            m_Listener.Close();
        }
    }
}
