using System;
using Apple.Foundation;

namespace Apple.Foundation.Tests {
    /// <summary>Each test runs inside its own autorelease pool, as Cocoa code does.</summary>
    public abstract class FoundationTest : IDisposable {
        readonly NSAutoreleasePool pool = new NSAutoreleasePool();

        public void Dispose() {
            pool.release();
        }

        /// <summary>Runs the run loop until p0 holds or ten seconds pass; gives p0's last answer.</summary>
        protected static bool Until(Func<bool> p0) {
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (!p0() && DateTime.UtcNow < end)
                For(0.05);
            return p0();
        }

        /// <summary>Runs the run loop for p0 seconds.</summary>
        protected static void For(double p0) {
            NSRunLoop.CurrentRunLoop.runUntilDate(NSDate.DateWithTimeIntervalSinceNow(p0));
        }

        /// <summary>An NSArray of the given values.</summary>
        protected static NSArray Array(params object[] values) {
            var a = new NSMutableArray();
            foreach (object v in values)
                a.addObject(v);
            return a;
        }
    }
}
