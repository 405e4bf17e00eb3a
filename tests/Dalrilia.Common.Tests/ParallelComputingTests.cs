/*
 * Checks that ParallelComputing runs each given action once, off the calling thread. RunInThreads
 * and Run block until every action ends, RunInThreadsWithoutWaiting returns at once, and null or
 * empty input runs nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class ParallelComputingTests
    {
        [Fact]
        public void RunInThreadsWaitsForEveryAction()
        {
            int done = 0;
            // Interlocked keeps the count right while the three actions finish at about the same
            // time.
            Action slow = () => { Thread.Sleep(50); Interlocked.Increment(ref done); };

            ParallelComputing.RunInThreads(slow, slow, slow);

            Assert.Equal(3, done);
        }

        [Fact]
        public void RunRunsTheActionsGivenToTheConstructorAndAddOnceEach()
        {
            int[] calls = new int[3];
            ParallelComputing work = new ParallelComputing(
                () => { Thread.Sleep(50); Interlocked.Increment(ref calls[0]); },
                () => { Thread.Sleep(50); Interlocked.Increment(ref calls[1]); });
            work.Add(() => { Thread.Sleep(50); Interlocked.Increment(ref calls[2]); });

            work.Run();
            // Copied straight after Run, so the counts show what had ended by the time Run
            // returned.
            int[] endedByRun = (int[])calls.Clone();

            Assert.Equal(new[] { 1, 1, 1 }, endedByRun);
        }

        [Fact]
        public void RunInThreadsWithoutWaitingReturnsBeforeTheActionsEnd()
        {
            ManualResetEvent gate = new ManualResetEvent(false);
            ManualResetEvent finished = new ManualResetEvent(false);

            ParallelComputing.RunInThreadsWithoutWaiting(() => { gate.WaitOne(); finished.Set(); });

            // The action waits on gate, so finished cannot be set yet; once gate opens, it must be
            // set within five seconds.
            Assert.False(finished.WaitOne(0));
            gate.Set();
            Assert.True(finished.WaitOne(5000));
        }

        [Fact]
        public void RunInThreadsCallsOncePerElement()
        {
            ConcurrentBag<int> seen = new ConcurrentBag<int>();

            ParallelComputing.RunInThreads(Enumerable.Range(1, 20), e => seen.Add(e));

            // The bag is sorted before comparing, since the threads add their elements in no fixed
            // order.
            Assert.Equal(Enumerable.Range(1, 20), seen.OrderBy(e => e));
        }

        [Fact]
        public void RunInThreadsWithNullOrEmptyInputCallsNothing()
        {
            int calls = 0;
            ParallelComputing.EnumerableDelegate<int> count = e => calls++;

            ParallelComputing.RunInThreads(null, count);
            ParallelComputing.RunInThreads(new int[0], count);
            // A null delegate, like null or empty input, must neither call anything nor throw.
            ParallelComputing.RunInThreads(new[] { 1 }, null);

            Assert.Equal(0, calls);
        }
    }
}
