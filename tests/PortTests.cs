/*
 * These tests cover distributed objects and ports. An NSConnection vends a root object under a
 * unique registered name, a client looks that name up, and calls made through the NSDistantObject
 * proxy, wrapped as RemoteArray, must change the served object. Other tests register ports with
 * the system default, message and Mach bootstrap name servers, check that the servers can see one
 * another's registrations, deliver a port message to a delegate, and serve a connection over a
 * Mach port. Name adds a fresh GUID to every registered name so tests never meet another test's
 * registration. Connections and ports are invalidated at the end of each test.
 */
using System;
using System.Collections.Generic;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    /// <summary>A vended array reached through its proxy, as a program casts a proxy to what it stands for.</summary>
    sealed class RemoteArray : NSMutableArray {
        /// <summary>
        /// Holding the proxy keeps it referenced for as long as this wrapper shares its Raw handle.
        /// </summary>
        readonly NSDistantObject proxy;
        /// <summary>
        /// The base is built on the proxy's Raw handle, so NSMutableArray calls on this wrapper go
        /// through the proxy to the vended object.
        /// </summary>
        public RemoteArray(NSDistantObject p0) : base(p0.Raw, false) {
            proxy = p0;
        }
    }

    /// <summary>A managed root object that notes the thread each addObject: arrives on.</summary>
    public class ThreadNoter {
        public readonly List<object> added = new List<object>();
        public int thread;
        public void addObject(object p0) {
            added.Add(p0);
            // Records the thread of the latest call; the connection test compares it with the
            // test's own thread.
            thread = Environment.CurrentManagedThreadId;
        }
    }

    /// <summary>A port delegate that keeps the last message it was handed.</summary>
    public class PortListener {
        public NSPortMessage message;
        public void handlePortMessage(NSPortMessage p0) {
            message = p0;
        }
    }

    public class PortTests : FoundationTest {
        static string Name(string p0) {
            // Format "N" gives 32 hex digits without hyphens, so Name("vend") is "apft-vend-"
            // followed by those digits.
            return "apft-" + p0 + "-" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void AVendedArrayIsReachedThroughItsProxy() {
            var served = new NSMutableArray();
            served.addObject("a");
            var server = new NSConnection();
            server.rootObject = served;
            string name = Name("vend");
            Assert.True(server.registerName(name));

            // Calls on the proxy act on served: count reads 1, and after addObject served holds 2
            // items with "b" at index 1.
            var remote = new RemoteArray(NSConnection.RootProxyForConnectionWithRegisteredName_host(name, null));
            Assert.Equal(1u, remote.count);
            remote.addObject("b");
            Assert.Equal(2u, served.count);
            Assert.Equal("b", served.objectAtIndex(1));
            // Looking up a name nobody registered gives a null proxy, not an exception.
            Assert.Null(NSConnection.RootProxyForConnectionWithRegisteredName_host(Name("unknown"), null));

            NSConnection client = NSConnection.ConnectionWithRegisteredName_host(name, null);
            // At least two replies are expected, matching the count and addObject calls made
            // through the proxy above.
            Assert.True(((NSNumber)client.statistics.objectForKey("NSConnectionRepliesReceived")).intValue >= 2);
            client.addRequestMode("apft.mode");
            Assert.True(client.requestModes.containsObject("apft.mode"));
            client.removeRequestMode("apft.mode");
            Assert.False(client.requestModes.containsObject("apft.mode"));
            // Timeouts are set as whole numbers and read back as doubles.
            client.requestTimeout = 5;
            client.replyTimeout = 6;
            Assert.Equal(5.0, client.requestTimeout);
            Assert.Equal(6.0, client.replyTimeout);
            client.invalidate();
            Assert.False(client.isValid);
            server.invalidate();
        }

        [Fact]
        public void AConnectionServesFromItsOwnThread() {
            var root = new ThreadNoter();
            var server = new NSConnection();
            server.rootObject = root;
            string name = Name("thread");
            Assert.True(server.registerName(name));
            // Serving runs on a new thread, so the synchronous addObject below completes while the
            // test thread waits, and root.thread differs from the test thread.
            server.runInNewThread();

            NSConnection client = NSConnection.ConnectionWithRegisteredName_host(name, null);
            // Ten-second timeouts bound how long the call can block if the server thread does not
            // answer.
            client.requestTimeout = 10;
            client.replyTimeout = 10;
            new RemoteArray(client.rootProxy).addObject("x");
            Assert.Equal("x", Assert.Single(root.added));
            Assert.NotEqual(Environment.CurrentManagedThreadId, root.thread);
            client.invalidate();
            server.invalidate();
        }

        [Fact]
        public void PortsAreRegisteredAndFoundByName() {
            NSPortNameServer system = NSPortNameServer.SystemDefaultPortNameServer;
            var message = (NSMessagePortNameServer)NSMessagePortNameServer.SharedInstance;
            var bootstrap = (NSMachBootstrapServer)NSMachBootstrapServer.SharedInstance;
            string name = Name("names");

            NSPort port = NSPort.Port;
            // A port registered with the system default server is also found through the message
            // and bootstrap servers.
            Assert.True(system.registerPort_name(port, name));
            Assert.Equal(port.Raw, system.portForName(name).Raw);
            Assert.Equal(port.Raw, message.portForName(name).Raw);
            Assert.Equal(port.Raw, bootstrap.portForName_host(name, null).Raw);
            Assert.True(system.removePortForName(name));
            // After removal, the message server no longer resolves the name.
            Assert.Null(message.portForName_host(name, ""));

            NSPort mach = NSMachPort.PortWithMachPort(7);
            // The reverse also holds: a Mach port registered with the bootstrap server is visible
            // through the system default server.
            Assert.True(bootstrap.registerPort_name(mach, name));
            Assert.Equal(mach.Raw, bootstrap.portForName(name).Raw);
            Assert.Equal(mach.Raw, system.portForName_host(name, null).Raw);
            Assert.True(bootstrap.removePortForName(name));
            Assert.Null(bootstrap.portForName(name));
        }

        [Fact]
        public void APortMessageReachesTheDelegate() {
            NSPort receiver = NSPort.Port;
            var listener = new PortListener();
            receiver.delegate_ = listener;
            // Scheduling in the current run loop is what lets Until deliver the incoming message
            // to listener.
            receiver.scheduleInRunLoop_forMode(NSRunLoop.CurrentRunLoop, "NSDefaultRunLoopMode");
            var parts = new NSMutableArray();
            var data = NSData.DataWithBytes_length(new byte[] { 1, 2, 3 }, 3);
            parts.addObject(data);

            // Sends message id 7 with one data component and a fresh port as the sender port; the
            // delegate must see the same id and the same components.
            Assert.True(receiver.sendBeforeDate_msgid_components_from_reserved(NSDate.DateWithTimeIntervalSinceNow(1), 7, parts, NSPort.Port, 0));
            Assert.True(Until(() => listener.message != null));
            Assert.Equal(7u, listener.message.msgid);
            Assert.True(listener.message.components.isEqualToArray(Array(data)));
            // The port is taken off the run loop before it is invalidated.
            receiver.removeFromRunLoop_forMode(NSRunLoop.CurrentRunLoop, "NSDefaultRunLoopMode");
            receiver.invalidate();
            Assert.False(receiver.isValid);
        }

        [Fact]
        public void AMachPortKeepsItsNumberAndServesAConnection() {
            // machPort returns the number given, whether the port comes from the constructor or
            // the factory.
            Assert.Equal(5, new NSMachPort(5).machPort);
            var port = (NSMachPort)NSMachPort.PortWithMachPort(42);
            Assert.Equal(42, port.machPort);

            var served = new NSMutableArray();
            // A connection built on the Mach port with a null send port uses that port as its
            // receive port.
            var server = new NSConnection(port, null);
            Assert.Equal(port.Raw, server.receivePort.Raw);
            server.rootObject = served;
            var bootstrap = (NSPortNameServer)NSMachBootstrapServer.SharedInstance;
            string name = Name("mach");
            Assert.True(server.registerName_withNameServer(name, bootstrap));

            // The client looks the name up through the same bootstrap server, so its send port is
            // the server's receive port.
            NSConnection client = NSConnection.ConnectionWithRegisteredName_host_usingNameServer(name, null, bootstrap);
            Assert.Equal(port.Raw, client.sendPort.Raw);
            new RemoteArray(client.rootProxy).addObject("m");
            Assert.Equal("m", served.objectAtIndex(0));
            client.invalidate();
            server.invalidate();
            // Invalidating the server removes its registration, so the name no longer resolves.
            Assert.Null(bootstrap.portForName(name));
        }
    }
}
