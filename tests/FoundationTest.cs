using System;
using Apple.Foundation;

namespace Apple.Foundation.Tests {
    /// <summary>Each test runs inside its own autorelease pool, as Cocoa code does.</summary>
    public abstract class FoundationTest : IDisposable {
        readonly NSAutoreleasePool pool = new NSAutoreleasePool();

        public void Dispose() {
            pool.release();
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
