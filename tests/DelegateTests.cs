/*
 * Shows native code calling back into managed objects. A native message reaches the public managed
 * method whose name is the selector with inner colons turned into underscores and the final colon
 * dropped. This works both for NSObject subclasses and for plain classes placed in arrays.
 * DelegateTests covers key-value observing of chosen array elements and
 * makeObjectsPerformSelector. NetServiceTests publishes a network service, browses for it and
 * resolves its address, waiting on each callback in turn, with one Watcher as delegate for the
 * service, the browser and the found service.
 */
using System;
using System.Collections.Generic;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class DelegateTests : FoundationTest {
        /// <summary>A managed NSObject subclass: its native side is the forwarding object.</summary>
        class NameObserver : NSObject {
            public int told;
            public nint context;
            public object changed;
            /// <summary>
            /// Records each notification: the running count, the observed object and the context
            /// given at registration.
            /// </summary>
            public void observeValueForKeyPath_ofObject_change_context(string p0, object p1, NSDictionary p2, nint p3) {
                told++;
                changed = p1;
                context = p3;
            }
        }

        [Fact]
        public void ArrayElementsAreObserved() {
            var first = new NSMutableDictionary();
            var elements = Array(first, new NSMutableDictionary(), new NSMutableDictionary());
            var observer = new NameObserver();
            NSIndexSet indexes = NSIndexSet.IndexSetWithIndexesInRange(new NSRange(0, 2));
            // Only indexes 0 and 1 are observed, for the name key, with options 0 and context 42.
            elements.addObserver_toObjectsAtIndexes_forKeyPath_options_context(observer, indexes, "name", 0, 42);
            // Changing a different key on an observed element does not notify.
            first.setObject_forKey("A", "other");
            elements.setValue_forKey("X", "name");
            // setValue_forKey sets name on all three dictionaries, but only the two observed ones
            // report, so told is 2.
            Assert.Equal(2, observer.told);
            Assert.Equal(42, observer.context);
            Assert.IsAssignableFrom<NSDictionary>(observer.changed);
            elements.removeObserver_fromObjectsAtIndexes_forKeyPath(observer, indexes, "name");
            elements.setValue_forKey("Y", "name");
            // With the observer removed, the second change leaves the count at 2.
            Assert.Equal(2, observer.told);
            // Native code sees only the methods the managed object has.
            Assert.Equal(6u, observer.methodSignatureForSelector("observeValueForKeyPath:ofObject:change:context:").numberOfArguments);
            Assert.Null(observer.methodSignatureForSelector("take:"));
        }

        /// <summary>A plain managed object: only the callbacks it has are called.</summary>
        class Taker {
            public List<object> taken = new List<object>();
            public void take(object p0) { taken.Add(p0); }
            public string description() { return "taker"; }
        }

        [Fact]
        public void MessagesReachThePublicMethodNamedAfterTheSelector() {
            var taker = new Taker();
            // The same managed object sits at both indexes and comes back as that same instance.
            NSArray takers = Array(taker, taker);
            Assert.Same(taker, takers.objectAtIndex(1));
            Assert.Equal(takers.indexOfObjectIdenticalTo(taker), 0u);
            // take: reaches the managed take method once per element, so the one Taker records two
            // entries per call.
            takers.makeObjectsPerformSelector_withObject("take:", NSNumber.NumberWithInt(7));
            Assert.Equal(2, taker.taken.Count);
            Assert.Equal(7, ((NSNumber)taker.taken[0]).intValue);
            takers.makeObjectsPerformSelector_withObject("take:", "s");
            // Entries 0 and 1 hold the number 7 from the first call, so the second call's strings
            // sit at 2 and 3.
            Assert.Equal("s", taker.taken[3]);
            // A method NSObject has too (description) is the managed object's.
            Assert.Equal("taker,taker", takers.componentsJoinedByString(","));
        }
    }

    public class NetServiceTests : FoundationTest {
        class Watcher {
            public bool published, searchStopped;
            public NSNetService found, resolved;
            public void netServiceDidPublish(NSNetService p0) { published = true; }
            public void netServiceDidResolveAddress(NSNetService p0) { resolved = p0; }
            public void netServiceBrowser_didFindService_moreComing(NSNetServiceBrowser p0, NSNetService p1, bool p2) {
                // Other services of the same type may be on the network; only the one carrying
                // this process's name is kept.
                if (p1.name == name)
                    found = p1;
            }
            public void netServiceBrowserDidStopSearch(NSNetServiceBrowser p0) { searchStopped = true; }
            /// <summary>
            /// Tying the service name to the process id keeps parallel runs from finding each
            /// other's service.
            /// </summary>
            public string name = "apft-" + Environment.ProcessId;
        }

[Fact]
        public void ServiceIsPublishedBrowsedAndResolved() {
            var watcher = new Watcher();
            var service = new NSNetService("local.", "_apft._tcp.", watcher.name, 4242);
            service.delegate_ = watcher;
            service.publish();
            Assert.True(Until(() => watcher.published));

            var browser = new NSNetServiceBrowser();
            browser.delegate_ = watcher;
            browser.searchForServicesOfType_inDomain("_apft._tcp.", "local.");
            Assert.True(Until(() => watcher.found != null));
            // The prefix check does not depend on whether the reported type keeps its trailing
            // dot.
            Assert.StartsWith("_apft._tcp", watcher.found.type);

            watcher.found.delegate_ = watcher;
            watcher.found.resolve();
            Assert.True(Until(() => watcher.resolved != null));
            Assert.True(watcher.resolved.addresses.count > 0);
            var address = new byte[4];
            ((NSData)watcher.resolved.addresses.objectAtIndex(0)).getBytes_length(address, 4);
            // Bytes 2 and 3 of the socket address hold the port in network byte order: 4242 is
            // 0x1092, so the bytes are 16 and 146, and 16 << 8 | 146 gives 4242.
            Assert.Equal(4242, address[2] << 8 | address[3]);
            browser.stop();
            service.stop();
            // Stopping the browser ends with netServiceBrowserDidStopSearch, which the test waits
            // for.
            Assert.True(Until(() => watcher.searchStopped));
        }
    }
}
