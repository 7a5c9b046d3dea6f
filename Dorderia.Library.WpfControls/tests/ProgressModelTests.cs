/*
 * Tests both IProgressModel implementations: the single-threaded one runs func and onEnd inline on
 * the caller's thread, lets errors propagate and pumps dispatcher work in DoEvents, while the
 * multithreaded one runs them on another thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Threading;
using Common.MT;
using WPFControls.Components.Updater;
using Xunit;

namespace WPFControls.Tests
{
    public class ProgressModelTests
    {
        /// <summary>
        /// With no members it serves only as an identity, to check that Start hands this same
        /// updater to func.
        /// </summary>
        private class Updater : IUpdater
        {
        }

        private readonly IUpdater updater = new Updater();

        [Fact]
        public void SinglethreadedRunsFuncThenOnEndOnTheCallingThread()
        {
            IProgressModel model = new ProgressModelSinglethreaded();
            var calls = new List<string>();
            IUpdater handed = null;
            // Each entry carries the thread id, so the expected list proves both order and that
            // nothing left this thread.
            int caller = Thread.CurrentThread.ManagedThreadId;

            model.Start(updater, u => { handed = u; calls.Add("func" + Thread.CurrentThread.ManagedThreadId); },
                () => calls.Add("onEnd" + Thread.CurrentThread.ManagedThreadId));

            Assert.Same(updater, handed);
            Assert.Equal(new[] { "func" + caller, "onEnd" + caller }, calls);
        }

        [Fact]
        public void SinglethreadedLetsTheErrorReachTheCallerAndSkipsOnEnd()
        {
            IProgressModel model = new ProgressModelSinglethreaded();
            bool ended = false;

            // The exception escapes Start itself, and the flag shows onEnd is never run after func
            // fails.
            Assert.Throws<InvalidOperationException>(() => model.Start(updater, u => throw new InvalidOperationException(), () => ended = true));
            Assert.False(ended);
        }

        [Fact]
        public void SinglethreadedDoEventsRunsTheQueuedDispatcherWork()
        {
            IProgressModel model = new ProgressModelSinglethreaded();
            bool ran = false;
            // Only queued here; the flag can be set only if DoEvents processes this thread's
            // dispatcher queue.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => ran = true));

            model.DoEvents();

            Assert.True(ran);
        }

        [Fact]
        public void MultithreadedRunsFuncThenOnEndOnAnotherThread()
        {
            IProgressModel model = new ProgressModeMultithreaded();
            IUpdater handed = null;
            int worker = 0;
            bool endedAfterFunc = false;
            // Start may return before func finishes, so the test blocks until onEnd signals,
            // giving up after ten seconds.
            var end = new ManualResetEventSlim();

            model.Start(updater, u => { worker = Thread.CurrentThread.ManagedThreadId; handed = u; },
                () => { endedAfterFunc = handed != null; end.Set(); });

            Assert.True(end.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(endedAfterFunc);
            Assert.Same(updater, handed);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, worker);
        }
    }
}
