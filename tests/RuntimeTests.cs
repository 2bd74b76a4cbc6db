/*
 * These tests check locks and condition locks, method signatures, class description registration,
 * autorelease pool bookkeeping and per-thread assertion handlers. Deadlines of 0.05 s are used
 * where a wait must fail and one second where it must succeed. The pool test sees releases through
 * file descriptors: each NSFileHandle is made to own a descriptor and close it when deallocated,
 * and IsOpen reads the /proc/self/fd links, which needs a procfs filesystem.
 */
using System;
using System.IO;
using System.Threading;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class RuntimeTests : FoundationTest {
        [Fact]
        public void LocksAreTakenAndTimeOut() {
            var l = new NSLock();
            // tryLock is a property here, and the second call fails on the same thread while the
            // lock is held.
            Assert.True(l.tryLock);
            Assert.False(l.tryLock);
            // With the lock still held, waiting until 0.05 s from now fails.
            Assert.False(l.lockBeforeDate(NSDate.DateWithTimeIntervalSinceNow(0.05)));
            l.unlock();
            Assert.True(l.lockBeforeDate(NSDate.DateWithTimeIntervalSinceNow(1)));
            l.unlock();

            // The lock starts with condition 1. tryLockWhenCondition succeeds only on an exact
            // match, and unlockWithCondition stores the new value 5.
            var c = new NSConditionLock(1);
            Assert.Equal(1, c.condition);
            Assert.False(c.tryLockWhenCondition(2));
            Assert.True(c.tryLockWhenCondition(1));
            c.unlockWithCondition(5);
            Assert.Equal(5, c.condition);
            // Waiting for condition 7 while it is 5 times out.
            Assert.False(c.lockWhenCondition_beforeDate(7, NSDate.DateWithTimeIntervalSinceNow(0.05)));
            Assert.True(c.lockWhenCondition_beforeDate(5, NSDate.DateWithTimeIntervalSinceNow(1)));
            c.unlock();
        }

        [Fact]
        public void MethodSignatureDescribesSelector() {
            // Four arguments: receiver and selector at indexes 0 and 1, then the path and the flag
            // pointer. "C" is a one-byte return, "@" an object and "^C" a pointer to a byte.
            NSMethodSignature s = NSFileManager.DefaultManager.methodSignatureForSelector("fileExistsAtPath:isDirectory:");
            Assert.Equal(4u, s.numberOfArguments);
            Assert.True(s.frameLength >= 32);
            Assert.Equal("C", s.methodReturnType);
            Assert.Equal(1u, s.methodReturnLength);
            Assert.Equal("@", s.getArgumentTypeAtIndex(2));
            Assert.Equal("^C", s.getArgumentTypeAtIndex(3));
            Assert.False(s.isOneway);

            // release is oneway with a void return, so its return length is 0; an unknown selector
            // gives a null signature.
            NSMethodSignature release = new NSLock().methodSignatureForSelector("release");
            Assert.True(release.isOneway);
            Assert.Equal(0u, release.methodReturnLength);
            Assert.Null(new NSLock().methodSignatureForSelector("noSuchSelector:"));
        }

        [Fact]
        public void ClassDescriptionIsRegisteredAndForgotten() {
            var lockClass = new Class("NSLock");
            var d = new NSClassDescription();
            // Registration is keyed by Class, and a bare description has no attribute or
            // relationship keys. Invalidating the cache drops the registration, so the final
            // lookup returns null.
            NSClassDescription.RegisterClassDescription_forClass(d, lockClass);
            Assert.Equal(d.Raw, NSClassDescription.ClassDescriptionForClass(lockClass).Raw);
            Assert.Null(d.attributeKeys);
            Assert.Null(d.toOneRelationshipKeys);
            Assert.Null(d.toManyRelationshipKeys);
            Assert.Null(d.inverseForRelationshipKey("owner"));
            NSClassDescription.InvalidateClassDescriptionCache();
            Assert.Null(NSClassDescription.ClassDescriptionForClass(lockClass));
        }

        /// <summary>A file handle that owns a descriptor of p0 and closes it when deallocated.</summary>
        static NSFileHandle OwningHandle(string p0, out int fd) {
            // The raw descriptor is taken out of the SafeFileHandle, and SetHandleAsInvalid stops
            // that handle from closing it, so only the NSFileHandle, created to close it on
            // dealloc, owns it.
            var h = File.OpenHandle(p0);
            fd = (int)h.DangerousGetHandle();
            h.SetHandleAsInvalid();
            return new NSFileHandle(fd, true);
        }

        static bool IsOpen(int fd, string path) {
            // Each entry under /proc/self/fd is a link to the open file; once the descriptor is
            // closed the link is gone or points elsewhere, so the comparison fails.
            return new FileInfo("/proc/self/fd/" + fd).LinkTarget == path;
        }

        [Fact]
        public void PoolCountsAndReleasesWhatItHolds() {
            string path = Path.Combine(Path.GetTempPath(), "apft-pool-" + Guid.NewGuid());
            File.WriteAllText(path, "x");
            var pool = new NSAutoreleasePool();
            NSFileHandle a = OwningHandle(path, out int fdA), b = OwningHandle(path, out int fdB);
            NSFileHandle kept = OwningHandle(path, out int fdKept);
            // Baselines are read before adding. Resetting the running total lets the check below
            // expect exactly 2.
            uint top = NSAutoreleasePool.TopAutoreleasePoolCount, all = NSAutoreleasePool.AutoreleasedObjectCount;
            NSAutoreleasePool.ResetTotalAutoreleasedObjects();

            // Each handle's reference goes to the pool, so its wrapper must not release it too.
            pool.addObject(a);
            GC.SuppressFinalize(a);
            // The static AddObject puts b in the current top pool, the one just created, so both
            // counts rise by 2.
            NSAutoreleasePool.AddObject(b);
            GC.SuppressFinalize(b);
            Assert.Equal(top + 2, NSAutoreleasePool.TopAutoreleasePoolCount);
            Assert.Equal(all + 2, NSAutoreleasePool.AutoreleasedObjectCount);
            Assert.Equal(2u, NSAutoreleasePool.TotalAutoreleasedObjects);

            // While release is disabled, AddObject does not enter kept in the pool: the top count
            // stays at top + 2 and fdKept stays open after the pool is released.
            NSAutoreleasePool.EnableRelease(false);
            NSAutoreleasePool.AddObject(kept);
            NSAutoreleasePool.EnableRelease(true);
            Assert.Equal(top + 2, NSAutoreleasePool.TopAutoreleasePoolCount);

            Assert.True(IsOpen(fdA, path) && IsOpen(fdB, path));
            pool.release();
            Assert.False(IsOpen(fdA, path));
            Assert.False(IsOpen(fdB, path));
            // Releasing the top pool takes its contents out of the overall count. For example, all
            // = 10 with top = 3 leaves 7, and a and b are closed with it.
            Assert.Equal(all - top, NSAutoreleasePool.AutoreleasedObjectCount);
            Assert.True(IsOpen(fdKept, path));
            // kept was never added to the pool, so it is released here before the file is deleted.
            kept.release();
            File.Delete(path);
        }

        [Fact]
        public void AssertionHandlerIsOnePerThread() {
            // Two reads on one thread give the same handler.
            nint first = NSAssertionHandler.CurrentHandler.Raw;
            Assert.Equal(first, NSAssertionHandler.CurrentHandler.Raw);
            nint other = 0;
            var t = new Thread(() => {
                // The new thread makes its own pool for its lookup. Join waits at most 5000 ms,
                // and the other thread's handler must be nonzero and different from this thread's.
                var pool = new NSAutoreleasePool();
                other = NSAssertionHandler.CurrentHandler.Raw;
                pool.release();
            });
            t.Start();
            Assert.True(t.Join(5000));
            Assert.NotEqual(0, other);
            Assert.NotEqual(first, other);
        }
    }
}
