/*
 * These tests cover the notification center, the notification queue and timers, using Recorder to
 * count every note: message and keep its argument. Each test registers a Recorder as an observer
 * or a timer target, then posts directly, enqueues, or waits with For and Until, and checks count
 * and last for how many deliveries arrived and with what object. Queued ASAP and idle posts and
 * scheduled timers deliver only while the tests wait in For or Until, never during the enqueue or
 * schedule call itself. Each test removes its observer or invalidates its timers before returning,
 * so later tests on the shared default center and run loop see no extra deliveries.
 */
using System;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    /// <summary>A managed observer and timer target: counts the messages note: it is sent.</summary>
    public class Recorder : NSObject {
        /// <summary>
        /// Tests compare this against absolute totals, so each test uses a fresh Recorder.
        /// </summary>
        public int count;
        /// <summary>
        /// For an observer this is the NSNotification that was posted; for a timer target it is the
        /// NSTimer itself, as the timer test's Raw comparison shows.
        /// </summary>
        public object last;
        public void note(object p0) {
            count++;
            last = p0;
        }
    }

    public class NotificationTests : FoundationTest {
        [Fact]
        public void NotificationsAreBuiltAndPosted() {
            // The same one-entry dictionary is reused as userInfo for the built notification and
            // the later name-based post, so both isEqualToDictionary checks compare against
            // identical contents.
            var info = NSDictionary.DictionaryWithObject_forKey("v", "k");
            var built = (NSNotification)NSNotification.NotificationWithName_object_userInfo("apft.built", "sender", info);
            Assert.Equal("apft.built", built.name);
            Assert.Equal("sender", built.object_);
            Assert.True(built.userInfo.isEqualToDictionary(info));
            // A notification built without userInfo reports null, not an empty dictionary.
            Assert.Null(((NSNotification)NSNotification.NotificationWithName_object("apft.built", null)).userInfo);
            var concrete = new NSConcreteNotification();
            // A directly created concrete notification maps from its Raw handle back to the
            // NSConcreteNotification wrapper type, and its name is null until one is given.
            Assert.IsType<NSConcreteNotification>(NSObject.NS2Net(concrete.Raw));
            Assert.Null(concrete.name);

            var center = NSNotificationCenter.DefaultCenter;
            var observer = new Recorder();
            // The observer matches on the name only; a null object means any sender counts, while
            // the "apft.other" post below must not.
            center.addObserver_selector_name_object(observer, "note:", "apft.built", null);
            center.postNotification(built);
            // Delivery passes the very notification that was posted, so the check compares Raw
            // handles instead of wrapper identity.
            Assert.Equal(built.Raw, ((NSNotification)observer.last).Raw);
            center.postNotificationName_object_userInfo("apft.built", null, info);
            Assert.True(((NSNotification)observer.last).userInfo.isEqualToDictionary(info));
            center.postNotificationName_object("apft.other", null);
            center.removeObserver(observer);
            center.postNotificationName_object("apft.built", null);
            // Tally: postNotification makes 1 and the userInfo post makes 2. The "apft.other" name
            // does not match, and the last post comes after removeObserver, so the count stays at
            // 2.
            Assert.Equal(2, observer.count);
        }

        [Fact]
        public void QueuedNotificationsArePostedAndCoalesced() {
            var center = NSNotificationCenter.DefaultCenter;
            var observer = new Recorder();
            center.addObserver_selector_name_object(observer, "note:", "apft.queued", null);
            var queued = (NSNotification)NSNotification.NotificationWithName_object("apft.queued", null);
            NSNotificationQueue queue = NSNotificationQueue.DefaultQueue;

            // NSPostNow delivers synchronously, so the count is already 1 when enqueue returns.
            queue.enqueueNotification_postingStyle(queued, NSPostingStyle.NSPostNow);
            Assert.Equal(1, observer.count);
            // Three ASAP enqueues of the same notification under the default coalescing produce a
            // single delivery, and only once For runs: 1 becomes 2.
            for (int i = 0; i < 3; i++)
                queue.enqueueNotification_postingStyle(queued, NSPostingStyle.NSPostASAP);
            Assert.Equal(1, observer.count);
            For(0.2);
            Assert.Equal(2, observer.count);
            for (int i = 0; i < 3; i++)
                queue.enqueueNotification_postingStyle_coalesceMask_forModes(queued, NSPostingStyle.NSPostASAP, 0, null);
            For(0.2);
            Assert.Equal(5, observer.count);

            queue.enqueueNotification_postingStyle(queued, NSPostingStyle.NSPostWhenIdle);
            // Dequeuing with mask 1 drops the idle post before the run loop can deliver it, so the
            // count stays at 5.
            queue.dequeueNotificationsMatching_coalesceMask(queued, 1);
            For(0.2);
            Assert.Equal(5, observer.count);

            // Queued only for the "apft.mode" mode, this post is not delivered by For; it arrives
            // only when the run loop runs in that mode, taking 5 to 6.
            queue.enqueueNotification_postingStyle_coalesceMask_forModes(queued, NSPostingStyle.NSPostASAP, 1, Array("apft.mode"));
            For(0.2);
            Assert.Equal(5, observer.count);
            NSRunLoop.CurrentRunLoop.runMode_beforeDate("apft.mode", NSDate.DateWithTimeIntervalSinceNow(0.05));
            Assert.Equal(6, observer.count);

            // A private queue bound to the same center delivers to the same observer, taking the
            // count to 7.
            var own = new NSNotificationQueue(center);
            own.enqueueNotification_postingStyle(queued, NSPostingStyle.NSPostASAP);
            Assert.True(Until(() => observer.count == 7));
            // A queue belongs to its thread: it is given up here, not by the collector's thread.
            own.release();
            center.removeObserver(observer);
        }

        [Fact]
        public void ARepeatingTimerFiresUntilInvalidated() {
            var target = new Recorder();
            // The timer is created already scheduled, so it fires every 0.02 s while Until waits;
            // userInfo and interval read back as given.
            NSTimer timer = NSTimer.ScheduledTimerWithTimeInterval_target_selector_userInfo_repeats(0.02, target, "note:", "info", true);
            Assert.Equal("info", timer.userInfo);
            Assert.Equal(0.02, timer.timeInterval, 6);
            Assert.True(Until(() => target.count >= 3));
            // The target's argument is the timer itself.
            Assert.Equal(timer.Raw, ((NSTimer)target.last).Raw);
            timer.invalidate();
            Assert.False(timer.isValid);
            // The count is taken after invalidate, so any firing during the next 0.1 s would show
            // up as a difference.
            int fired = target.count;
            For(0.1);
            Assert.Equal(fired, target.count);
        }

        /// <summary>
        /// The signature must be taken from the target before the invocation exists; target and
        /// selector are then set, and no argument is filled in.
        /// </summary>
        static NSInvocation Invocation(NSObject p0, string p1) {
            NSInvocation invocation = NSInvocation.InvocationWithMethodSignature(p0.methodSignatureForSelector(p1));
            invocation.setTarget(p0);
            invocation.setSelector(p1);
            return invocation;
        }

        [Fact]
        public void TimersFireWhenToldOrWhenTheirDateComes() {
            var target = new Recorder();
            // An unscheduled timer never fires by itself, even after waiting; fire() delivers
            // synchronously.
            NSTimer unscheduled = NSTimer.TimerWithTimeInterval_target_selector_userInfo_repeats(0.01, target, "note:", null, false);
            For(0.1);
            Assert.Equal(0, target.count);
            unscheduled.fire();
            Assert.Equal(1, target.count);

            NSTimer moved = NSTimer.ScheduledTimerWithTimeInterval_target_selector_userInfo_repeats(1000, target, "note:", null, false);
            // Moving the fire date of a 1000 s timer to 0.05 s from now makes it fire during
            // Until, taking the count to 2.
            moved.fireDate = NSDate.DateWithTimeIntervalSinceNow(0.05);
            Assert.True(moved.fireDate.timeIntervalSinceReferenceDate < NSDate.DateWithTimeIntervalSinceNow(1).timeIntervalSinceReferenceDate);
            Assert.True(Until(() => target.count == 2));

            NSTimer.ScheduledTimerWithTimeInterval_invocation_repeats(0.01, Invocation(target, "note:"), false);
            Assert.True(Until(() => target.count == 3));
            // Invocation-based timers call note: the same way: the scheduled one makes 3 and the
            // manual fire makes 4.
            NSTimer.TimerWithTimeInterval_invocation_repeats(1000, Invocation(target, "note:"), false).fire();
            Assert.Equal(4, target.count);

            // Created with an explicit fire date and not scheduled, this timer fires only through
            // fire(), taking the count to 5.
            var made = new NSTimer(NSDate.DateWithTimeIntervalSinceNow(1000), 1000, target, "note:", "made", false);
            Assert.Equal("made", made.userInfo);
            made.fire();
            Assert.Equal(5, target.count);

            // Added by hand in the default mode, this timer repeats every 0.02 s and must fire at
            // least twice to go from 5 to 7.
            var added = new NSTimer(NSDate.DateWithTimeIntervalSinceNow(0.02), 0.02, target, "note:", null, true);
            NSRunLoop.CurrentRunLoop.addTimer_forMode(added, "NSDefaultRunLoopMode");
            Assert.True(Until(() => target.count >= 7));
            added.invalidate();
        }
    }
}
