/*
 * Runs the loading tests against a local HTTP server that xunit creates once as a class fixture,
 * hands to every URLLoadingTests instance and disposes after the last test. Each test loads server
 * URLs through a different Foundation path: URL resource data, URL handles, synchronous and
 * asynchronous connections, downloads, and credential-protected pages. Assertions cover the bytes,
 * the status and the delegate calls a LoadRecorder collected. Callbacks fill the recorder while
 * the test waits on a condition with Until, so checks on its lists come only after that wait
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Apple.Foundation;
using Xunit;
using static Apple.Foundation.Tests.URLTests;

namespace Apple.Foundation.Tests {
    /// <summary>
    /// A tiny HTTP/1.0 server on 127.0.0.1 (a free port) for the loading tests: /hello, /echo (answers
    /// with the method, the X-Test header and the body it got), /secret... (Basic auth bob:pw, the
    /// path without its slash as the realm), else 404.
    /// </summary>
    public sealed class TestServer : IDisposable {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads the chosen one back from
        /// LocalEndpoint, which is only meaningful after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Thread thread;

        public TestServer() {
            listener.Start();
            // A background thread cannot keep the test process alive while it is still blocked in
            // AcceptTcpClient.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public NSURL Url(string path) { return (NSURL)NSURL.URLWithString("http://127.0.0.1:" + Port + path); }

        /// <summary>
        /// Stopping the listener makes the blocked AcceptTcpClient throw, which ends Serve; Join
        /// waits at most five seconds for that.
        /// </summary>
        public void Dispose() {
            listener.Stop();
            thread.Join(5000);
        }

        /// <summary>
        /// Each accepted connection is answered on a thread-pool thread, so one slow or cancelled
        /// client does not hold up the others. The loop ends only through the SocketException or
        /// ObjectDisposedException that Stop causes, and both are swallowed.
        /// </summary>
        void Serve() {
            try {
                while (true) {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => {
                        try {
                            Answer(client);
                        } catch (IOException) {
                            // A client that went away (a cancelled load) gets no answer.
                        }
                    });
                }
            } catch (SocketException) {
            } catch (ObjectDisposedException) {
            }
        }

        /// <summary>
        /// Reads one request and writes one HTTP/1.0 reply, then the using block closes the
        /// connection. The head is read byte by byte so no body byte is consumed before the body
        /// loop.
        /// </summary>
        static void Answer(TcpClient client) {
            using (client) {
                // A client that stops sending makes a read fail after five seconds, and the
                // IOException handler in Serve drops it instead of blocking a pool thread.
                client.ReceiveTimeout = 5000;
                NetworkStream s = client.GetStream();
                var head = new List<byte>();
                // Stops once the last four bytes are CR LF CR LF; a stream closed early (ReadByte
                // gives -1) ends the exchange with no reply.
                while (head.Count < 4 || Encoding.ASCII.GetString(head.GetRange(head.Count - 4, 4).ToArray()) != "\r\n\r\n") {
                    int b = s.ReadByte();
                    if (b < 0)
                        return;
                    head.Add((byte)b);
                }
                // lines[0] is the request line, for example "POST /echo HTTP/1.1", so start[0] is
                // the method and start[1] the path with any query. The empty lines at the end are
                // skipped by the colon test below.
                string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split("\r\n");
                string[] start = lines[0].Split(' ');
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // A header name is the text before its first colon, looked up without regard to
                // case, and a repeated header keeps its last value: "X-Test: yes" stores X-Test as
                // yes.
                foreach (string line in lines[1..])
                    if (line.Contains(':'))
                        headers[line[..line.IndexOf(':')]] = line[(line.IndexOf(':') + 1)..].Trim();
                // Without Content-Length the body has zero bytes and the read loop is skipped.
                byte[] body = new byte[headers.TryGetValue("Content-Length", out string n) ? int.Parse(n) : 0];
                // Read may return fewer bytes than asked, so the loop runs until the body is full
                // or the client closes, which makes got 0.
                for (int read = 0, got = 1; read < body.Length && got > 0; read += got)
                    got = s.Read(body, read, body.Length - read);

                int status = 200;
                string text, extra = "";
                if (start[1] == "/hello") {
                    text = "hello world";
                } else if (start[1] == "/echo") {
                    headers.TryGetValue("X-Test", out string x);
                    // The POST in RequestsLoadSynchronously yields "POST yes a=1"; a missing
                    // X-Test leaves x null, which concatenates as nothing.
                    text = start[0] + " " + x + " " + Encoding.UTF8.GetString(body);
                } else if (start[1].StartsWith("/secret") && headers.TryGetValue("Authorization", out string auth) && auth == "Basic Ym9iOnB3") {
                    text = "secret";
                } else if (start[1].StartsWith("/secret")) {
                    status = 401;
                    text = "who are you";
                    // For /secret2 this sends realm secret2, which
                    // AuthenticationChallengeIsInspected reads back from the challenge's
                    // protection space.
                    extra = "WWW-Authenticate: Basic realm=\"" + start[1][1..] + "\"\r\n";
                } else {
                    status = 404;
                    text = "no such page";
                }
                byte[] reply = Encoding.UTF8.GetBytes(text);
                // Content-Length counts UTF-8 bytes, so "hello world" gives 11. Connection: close
                // matches the socket being disposed right after the body is written.
                byte[] top = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + " X\r\nContent-Type: text/plain\r\nContent-Length: " + reply.Length + "\r\n" + extra + "Connection: close\r\n\r\n");
                s.Write(top, 0, top.Length);
                s.Write(reply, 0, reply.Length);
            }
        }
    }
    /// <summary>Records what a loading delegate or client was told, in order.</summary>
    public class LoadRecorder {
        /// <summary>
        /// Event names are appended in arrival order, and tests compare positions or whole
        /// sequences, such as the four download events.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        public string Body = "";
        public NSURLResponse Response;
        public NSURLAuthenticationChallenge Challenge;

        void Add(string call) { Calls.Add(call); }

        /// <summary>
        /// URL resource loading calls these two; they record only that data came and that loading
        /// ended, not the bytes.
        /// </summary>
        public void URL_resourceDataDidBecomeAvailable(NSURL p0, NSData p1) { Add("data"); }
        public void URLResourceDidFinishLoading(NSURL p0) { Add("finish"); }

        public void connection_didReceiveResponse(NSURLConnection p0, NSURLResponse p1) { Add("response"); Response = p1; }
        /// <summary>
        /// Body accumulates every chunk, so a reply split across several callbacks still compares
        /// as one string.
        /// </summary>
        public void connection_didReceiveData(NSURLConnection p0, NSData p1) { Add("data"); Body += Text(p1); }
        public void connectionDidFinishLoading(NSURLConnection p0) { Add("finish"); }
        /// <summary>
        /// Cancelling inside the callback stops the load at the challenge, so the stored challenge
        /// is what the test inspects.
        /// </summary>
        public void connection_didReceiveAuthenticationChallenge(NSURLConnection p0, NSURLAuthenticationChallenge p1) {
            Add("challenge");
            Challenge = p1;
            p0.cancel();
        }

        /// <summary>
        /// Download callbacks; DownloadsWriteTheirFile expects them as begin, created, response,
        /// finish.
        /// </summary>
        public void downloadDidBegin(NSURLDownload p0) { Add("begin"); }
        public void download_didReceiveResponse(NSURLDownload p0, NSURLResponse p1) { Add("response"); Response = p1; }
        public void download_didCreateDestination(NSURLDownload p0, string p1) { Add("created"); }
        public void downloadDidFinish(NSURLDownload p0) { Add("finish"); }
    }

    public class URLLoadingTests : FoundationTest, IClassFixture<TestServer> {
        readonly TestServer server;

        public URLLoadingTests(TestServer p0) { server = p0; }

        /// <summary>
        /// Passes two native out-pointer slots to the synchronous loader. Both are zeroed first, so
        /// a slot the call leaves alone reads back as no object, and NS2Net wraps each filled
        /// pointer. The memory is freed only after both slots are read.
        /// </summary>
        static NSData Send(NSURLRequest request, out NSURLResponse response, out NSError error) {
            nint slots = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(slots, 0);
            Marshal.WriteIntPtr(slots + IntPtr.Size, 0);
            NSData data = NSURLConnection.SendSynchronousRequest_returningResponse_error(request, slots, slots + IntPtr.Size);
            response = (NSURLResponse)NSObject.NS2Net(Marshal.ReadIntPtr(slots));
            error = (NSError)NSObject.NS2Net(Marshal.ReadIntPtr(slots + IntPtr.Size));
            Marshal.FreeHGlobal(slots);
            return data;
        }

        [Fact]
        public void ResourceBytesAreReadAndWritten() {
            string path = Path.Combine(Path.GetTempPath(), "apft-resource-" + Guid.NewGuid() + ".txt");
            var file = (NSURL)NSURL.FileURLWithPath(path);
            Assert.True(file.setResourceData(Data("abc")));
            Assert.Equal("abc", Text(file.resourceDataUsingCache(false)));
            Assert.Equal(3, ((NSNumber)file.propertyForKey("NSFileSize")).intValue);
            NSURL web = server.Url("/hello");
            Assert.Equal("hello world", Text(web.resourceDataUsingCache(false)));
            Assert.Equal("text/plain", web.propertyForKey("Content-Type"));

            // File and HTTP URLs get different handle classes, and the base NSURLHandle class
            // itself accepts neither.
            Assert.NotEqual(NSURLHandle.URLHandleClassForURL(file), NSURLHandle.URLHandleClassForURL(web));
            Assert.False(NSURLHandle.CanInitWithURL(file));
            NSURLHandle h = file.urlHandleUsingCache(false);
            Assert.Equal(NSURLHandleStatus.NSURLHandleNotLoaded, h.status);
            // Before loading the size is unknown (-1); after loadInForeground it is the byte
            // count, 3 for "abc".
            Assert.Equal(-1, h.expectedResourceDataSize);
            Assert.Equal("abc", Text(h.loadInForeground));
            Assert.Equal(3, h.expectedResourceDataSize);
            Assert.Equal(NSURLHandleStatus.NSURLHandleLoadSucceeded, h.status);
            Assert.Equal("abc", Text(h.resourceData));
            // writeData replaces the whole file, so "abc" becomes "wxyz" and NSFileSize reads 4.
            Assert.True(h.writeData(Data("wxyz")));
            Assert.Equal("wxyz", File.ReadAllText(path));
            Assert.Equal(4, ((NSNumber)h.propertyForKey("NSFileSize")).intValue);
            File.Delete(path);

            // With usingCache true the handle is registered, so CachedHandleForURL returns the
            // same native object, compared by Raw.
            NSURLHandle w = web.urlHandleUsingCache(true);
            Assert.Equal(w.Raw, NSURLHandle.CachedHandleForURL(web).Raw);
            Assert.Equal("hello world", Text(w.loadInForeground));
            // 11 is the byte length of "hello world" that the server sent as Content-Length.
            Assert.Equal(11, w.expectedResourceDataSize);
            Assert.Equal("text/plain", w.propertyForKeyIfAvailable("Content-Type"));
            Assert.Equal(200, ((NSNumber)w.propertyForKey("NSHTTPPropertyStatusCodeKey")).intValue);
        }

        [Fact]
        public void MissingFileFailsToLoad() {
            // The path has a fresh GUID name that is never created, so every way of loading it
            // fails.
            var missing = (NSURL)NSURL.FileURLWithPath(Path.Combine(Path.GetTempPath(), "apft-missing-" + Guid.NewGuid()));
            NSURLHandle h = missing.urlHandleUsingCache(false);
            Assert.Null(h.loadInForeground);
            Assert.Equal(NSURLHandleStatus.NSURLHandleLoadFailed, h.status);
            Assert.NotNull(h.failureReason);
            Assert.Null(missing.resourceDataUsingCache(false));
        }

        [Fact]
        public void ResourceLoadsInTheBackground() {
            var client = new LoadRecorder();
            NSURL web = server.Url("/hello");
            // The client hears of the load later; data must be the first recorded call, and the
            // test waits for finish before checking.
            web.loadResourceDataNotifyingClient_usingCache(client, false);
            Assert.True(Until(() => client.Calls.Contains("finish")));
            Assert.Equal("data", client.Calls[0]);
            Assert.Equal("hello world", Text(web.resourceDataUsingCache(true)));

            NSURLHandle h = server.Url("/hello").urlHandleUsingCache(false);
            h.loadInBackground();
            // The status is read right after loadInBackground returns, then the test waits until
            // it turns to success.
            Assert.Equal(NSURLHandleStatus.NSURLHandleLoadInProgress, h.status);
            Assert.True(Until(() => h.status == NSURLHandleStatus.NSURLHandleLoadSucceeded));
            Assert.Equal("hello world", Text(h.resourceData));
        }

        [Fact]
        public void RequestsLoadSynchronously() {
            Assert.True(NSURLConnection.CanHandleRequest(new NSURLRequest(server.Url("/hello"))));
            // A scheme that no protocol handles is rejected before any load is tried.
            Assert.False(NSURLConnection.CanHandleRequest(new NSURLRequest((NSURL)NSURL.URLWithString("nosuch://x/y"))));
            NSData got = Send(new NSURLRequest(server.Url("/hello")), out NSURLResponse response, out NSError error);
            Assert.Equal("hello world", Text(got));
            Assert.Equal(200, ((NSHTTPURLResponse)response).statusCode);
            Assert.Equal("text/plain", response.MIMEType);
            Assert.Null(error);

            // /echo replies with the method, the X-Test header and the body joined by spaces,
            // which shows all three were sent.
            var post = new NSMutableURLRequest(server.Url("/echo"));
            post.httpMethod = "POST";
            post.httpBody = Data("a=1");
            post.setValue_forHTTPHeaderField("yes", "X-Test");
            Assert.Equal("POST yes a=1", Text(Send(post, out response, out error)));
        }

        [Fact]
        public void FailedSynchronousLoadsReport() {
            // A 404 is not a load failure: both the page's data and an HTTP response come back.
            NSData got = Send(new NSURLRequest(server.Url("/nothing")), out NSURLResponse response, out NSError error);
            Assert.Equal("no such page", Text(got));
            Assert.Equal(404, ((NSHTTPURLResponse)response).statusCode);

            // Binding a free port and stopping at once leaves nothing listening there, so the
            // connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closed = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            got = Send(new NSURLRequest((NSURL)NSURL.URLWithString("http://127.0.0.1:" + closed + "/")), out response, out error);
            Assert.Null(got);
            Assert.Equal("NSPOSIXErrorDomain", error.domain);
            Assert.Equal(111, error.code); // ECONNREFUSED
        }

        [Fact]
        public void RequestsLoadAsynchronously() {
            var first = new LoadRecorder();
            // The connection returned here is not kept; the load is still expected to reach
            // finish.
            NSURLConnection.ConnectionWithRequest_delegate(new NSURLRequest(server.Url("/hello")), first);
            Assert.True(Until(() => first.Calls.Contains("finish")));
            Assert.Equal("response", first.Calls[0]);
            Assert.Equal(200, ((NSHTTPURLResponse)first.Response).statusCode);
            Assert.Equal("hello world", first.Body);

            var second = new LoadRecorder();
            var connection = new NSURLConnection(new NSURLRequest(server.Url("/nothing")), second);
            Assert.True(Until(() => second.Calls.Contains("finish")));
            Assert.Equal(404, ((NSHTTPURLResponse)second.Response).statusCode);
            Assert.Equal("no such page", second.Body);
            // GC.KeepAlive keeps the managed wrapper reachable until this line, after the load has
            // finished.
            GC.KeepAlive(connection);

            var cancelled = new LoadRecorder();
            // Cancelling straight after creation must leave the recorder empty through the
            // For(0.5) wait.
            new NSURLConnection(new NSURLRequest(server.Url("/hello")), cancelled).cancel();
            For(0.5);
            Assert.Empty(cancelled.Calls);
        }

        [Fact]
        public void DownloadsWriteTheirFile() {
            string path = Path.Combine(Path.GetTempPath(), "apft-download-" + Guid.NewGuid() + ".txt");
            var recorder = new LoadRecorder();
            var download = new NSURLDownload(new NSURLRequest(server.Url("/hello")), recorder);
            // Overwrite is off and the path has a fresh GUID name, so the file is new; its
            // creation is what the "created" callback records.
            download.setDestination_allowOverwrite(path, false);
            Assert.Equal(server.Url("/hello").absoluteString, download.request.urL.absoluteString);
            Assert.True(Until(() => recorder.Calls.Contains("finish")));
            // The exact order shows the destination is created before the response is reported.
            Assert.Equal(new[] { "begin", "created", "response", "finish" }, recorder.Calls);
            Assert.Equal("hello world", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void DefaultCredentialOpensBasicAuthPage() {
            // With no stored credential the first request gets the 401 page.
            Send(new NSURLRequest(server.Url("/secret")), out NSURLResponse response, out NSError error);
            Assert.Equal(401, ((NSHTTPURLResponse)response).statusCode);

            // Host, port, realm and method must match the server's challenge; for path /secret the
            // realm is "secret".
            var space = new NSURLProtectionSpace("127.0.0.1", server.Port, "http", "secret", "NSURLAuthenticationMethodHTTPBasic");
            var bob = new NSURLCredential("bob", "pw", NSURLCredentialPersistence.NSURLCredentialPersistenceForSession);
            NSURLCredentialStorage.SharedCredentialStorage.setDefaultCredential_forProtectionSpace(bob, space);
            Assert.Equal("secret", Text(Send(new NSURLRequest(server.Url("/secret")), out response, out error)));
            // Removed again so the shared storage does not carry bob into later tests.
            NSURLCredentialStorage.SharedCredentialStorage.removeCredential_forProtectionSpace(bob, space);
        }

        [Fact]
        public void AuthenticationChallengeIsInspected() {
            var recorder = new LoadRecorder();
            // Path /secret2 gives realm secret2, for which no credential is stored, so the
            // challenge arrives with no proposed credential and no earlier failures.
            NSURLConnection.ConnectionWithRequest_delegate(new NSURLRequest(server.Url("/secret2")), recorder);
            Assert.True(Until(() => recorder.Challenge != null));
            NSURLAuthenticationChallenge c = recorder.Challenge;
            Assert.Equal("127.0.0.1", c.protectionSpace.host);
            Assert.Equal(server.Port, c.protectionSpace.port);
            Assert.Equal("secret2", c.protectionSpace.realm);
            Assert.Equal("NSURLAuthenticationMethodHTTPBasic", c.protectionSpace.authenticationMethod);
            Assert.Equal(0, c.previousFailureCount);
            Assert.Null(c.proposedCredential);
            Assert.Equal(401, ((NSHTTPURLResponse)c.failureResponse).statusCode);
        }
    }
}
