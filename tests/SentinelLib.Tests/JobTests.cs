using System;
using System.Collections.Generic;
using System.Threading;
using dk.dalvilix.Job;
using Xunit;

namespace SentinelLib.Tests
{
    public class JobTests
    {
        [Fact]
        public void DefaultQueueGivesResultAndFailureOfItsJobs()
        {
            Assert.Equal(42, JobQueue.Default.AsyncExec(() => 6 * 7).Result);
            Assert.Equal("hi", JobQueue.Default.SyncExec(() => "hi"));
            var failed = JobQueue.Default.AsyncExec<int>(() => { throw new InvalidOperationException("boom"); });
            Assert.Equal("boom", Assert.Throws<InvalidOperationException>(() => failed.Result).Message);
            // a handler added after the end is called at once
            Exception seen = null;
            failed.finished += (s, r, e) => seen = e;
            Assert.IsType<InvalidOperationException>(seen);
        }

        // a single executer held by a job that waits for the gate; the jobs queued meanwhile wait for it
        private static IAsyncRes<bool> Hold(JobQueue q, ManualResetEvent gate)
        {
            var running = new ManualResetEvent(false);
            var held = q.AsyncExec(() => { running.Set(); return gate.WaitOne(10000); });
            Assert.True(running.WaitOne(10000));
            return held;
        }

        [Fact]
        public void AJobThatHasEndedReportsItsEnd()
        {
            for (int i = 0; i < 2000; i++)
            {
                var job = JobQueue.Default.AsyncExec(() => i, 0);
                Assert.Equal(i, job.Result);
                Assert.Equal(JobQueue.JobState.Succeeded, job.State);
            }
            Assert.Equal(1, new JobQueue<int>().AsyncExec(() => 1, 0).Result);
        }

        [Fact]
        public void SingleThreadedQueueRunsHigherPrioritiesFirst()
        {
            var q = new JobQueue(1);
            var gate = new ManualResetEvent(false);
            Hold(q, gate);
            var order = new List<string>();
            var jobs = new List<IAsyncRes<bool>>();
            foreach (var p in new[] { Tuple.Create("A", 1), Tuple.Create("B", 5), Tuple.Create("C", 3), Tuple.Create("D", 5) })
                jobs.Add(q.AsyncExec(() => { lock (order) order.Add(p.Item1); return true; }, p.Item2));
            gate.Set();
            jobs.ForEach(j => Assert.True(j.Result));
            Assert.Equal(new[] { "B", "D", "C", "A" }, order);
        }

        [Fact]
        public void TerminatedQueueFailsQueuedAndNewJobsAndTerminatesRunningOnes()
        {
            var q = new JobQueue(1);
            var gate = new ManualResetEvent(false);
            var held = (JobQueue.InvokeJob<bool>)Hold(q, gate);
            var queued = q.AsyncExec(() => 1);
            q.DoTerminate();
            Assert.Throws<QueueAbortException>(() => queued.Result);
            Assert.Throws<QueueAbortException>(() => q.AsyncExec(() => 2).Result);
            Assert.True(held.Terminated);
            gate.Set();
            Assert.True(held.Result);
            Assert.True(q.AllDone.WaitOne(10000));
        }

        [Fact]
        public void DelegatedJobsReportSuccessOrError()
        {
            var q = new JobQueue(2);
            var done = new CountdownEvent(2);
            var outcome = new Dictionary<string, string>();
            Action<DelegatedJob<string>> ok = j => outcome[j.Context] = "success";
            Action<DelegatedJob<string>, Exception> err = (j, e) => outcome[j.Context] = "error " + e.Message;
            Action<DelegatedJob<string>> cleanup = j => done.Signal();
            Assert.True(q.Enqueue(new DelegatedJob<string>("good", null, j => { }, ok, err, cleanup)));
            Assert.True(q.Enqueue(new DelegatedJob<string>("bad", null, j => { throw new Exception("failed"); }, ok, err, cleanup)));
            Assert.True(done.Wait(10000));
            Assert.Equal("success", outcome["good"]);
            Assert.Equal("error failed", outcome["bad"]);
        }

        [Fact]
        public void MaxCountWrapperIsAllDoneAfterEachFastJob()
        {
            // private threads wait for the next job already, so it may end before Enqueue returns
            var inner = new JobQueue(2, true);
            var q = new JobQueueMaxCountWrapper<int>(inner, 2);
            try
            {
                for (int i = 0; i < 200; i++)
                {
                    Assert.True(q.Enqueue(new DelegatedJob<int>(j => { })));
                    Assert.True(q.AllDone.WaitOne(5000), "still busy after job " + i);
                }
            }
            finally
            {
                inner.Dispose(5000);
            }
        }

        [Fact]
        public void ResourcePoolHandsOutAtMostItsLimit()
        {
            int created = 0;
            var released = new List<int>();
            var pool = new DelegatedResourcePool<int>(2, () => ++created, released.Add);
            var first = pool.Get();
            var second = pool.Get();
            Assert.Equal(new[] { 1, 2 }, new[] { (int)first, (int)second });
            Assert.Null(pool.Get(50));
            second.Dispose();
            second.Dispose();
            using (var again = pool.Get(1000))
            {
                Assert.Equal(2, (int)again);
                Assert.Null(pool.Get(50));
            }
            Assert.Equal(2, created);
            // a lower limit closes the free resource
            pool.MaxCount = 1;
            Assert.Equal(new[] { 2 }, released);
            first.Dispose();
            Assert.True(pool.AllFreeEvent.WaitOne(0));
        }
    }
}
