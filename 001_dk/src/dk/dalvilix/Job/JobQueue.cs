/*
 * Runs queued jobs on a bounded number of executers, each a private thread or a thread-pool work
 * item that asks an ExecuterControler for the next job and drives it through DoIt, then Success or
 * Error. Base-queue callbacks and executer start and end notifications all meet under SynchRoot,
 * where counts of queued, executing and running work decide when CheckExecuters starts executers
 * and when AllDone is signalled. Executing jobs are told to terminate when the queue terminates,
 * and dumped items are failed. InvokeJob wraps a function as an awaitable, observable job,
 * enqueued through AsyncExec and SyncExec, which PriorityAsyncExecuter forwards with a fixed
 * priority.
 */
using dk.welvelio.Log;
using dk.dalvilix.sentinel;
using dk.dalvilix.sentinel.Performance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace dk.dalvilix.Job
{
    public class JobQueue : JobQueue<Int32>
    {
        private static JobQueue _default = null;
        public static JobQueue Default
        {
            get
            {
                lock (typeof(JobQueue))
                {
                    // Created on first access under a lock on the type, so concurrent first reads
                    // share one instance; it has no limit on concurrent executers.
                    return _default == null ? _default = new JobQueue(Infinite) : _default;
                }
            }
        }

        public JobQueue(long maxConcurrent) : base(maxConcurrent)
        {
        }
        public JobQueue(long maxConcurrent, Boolean usePrivateThreads) : base(maxConcurrent, usePrivateThreads)
        {
        }

        public JobQueue(long maxConcurrent, Boolean usePrivateThreads, long maxJobsQueued) : base(maxConcurrent, usePrivateThreads, maxJobsQueued)
        {
        }
    }

    public class JobQueue<TPriority> : ProtectedQueue<IJob, TPriority>, IJobQueue<TPriority> where TPriority : IComparable
    {
        private ThreadSafeBool usePrivateThreads = new ThreadSafeBool();
        public Boolean UsePrivateThreads
        {
            get
            {
                return this.usePrivateThreads.Value;
            }

            set
            {
                this.usePrivateThreads.Value = value;
            }
        }

        /// <summary>
        /// Counts an executer from the moment StartExecuter queues it until ExecuterEnded, so it
        /// includes executers whose thread has not begun yet; executerstarted counts only those
        /// that reached StartingExecuter.
        /// </summary>
        private long concurrent = 0; // number of "running" threads
        private long executerstarted = 0; // number of executers that has been started, but not ended

        /// <summary>
        /// A job enters this set in JobStarted after it has left the base queue and leaves it in
        /// JobEnded; CountAllJobs adds the set to the queued count to cover all unfinished work.
        /// </summary>
        private HashSet<IJob> executingJobs = new HashSet<IJob>(); // IJobs that are currently being executed
        private HashSet<Thread> executingThreads = new HashSet<Thread>(); // Theads that are currently being executed (used only privately)

        public long CountAllJobs { get { lock (this.SynchRoot) { return this.executingJobs.Count + this.Count; } } }

        /// <summary>
        /// The value -1 marks no limit, both for MaxConcurrent and maxJobsQueued and for the
        /// per-executer loop and time limits.
        /// </summary>
        public static long Infinite = -1;

        private long maxConcurrent = Infinite;
        public long MaxConcurrent
        {
            get { return Interlocked.Read(ref this.maxConcurrent); }
            set // makes the job queue adapt to the new value, will not decrease the number of current running jobs
            {
                lock (this.SynchRoot)
                {
                    // Values below -1 are stored as Infinite. The old value is compared with the
                    // requested one, so setting -5 while at -1 still rechecks executers, while
                    // repeating the current value does not. Lowering the limit stops nothing
                    // directly; running executers see TooManyExecuters when they next look for a
                    // job.
                    if (Interlocked.Exchange(ref this.maxConcurrent, Math.Max(Infinite, value)) != value)
                    {
                        this.CheckExecuters();
                    }
                }
            }
        }
        public long Concurrent { get { return Interlocked.Read(ref this.concurrent); } }

        public JobQueue() : this(Infinite) { }
        public JobQueue(long maxConcurrent) : this(maxConcurrent, false) { }
        public JobQueue(long maxConcurrent, Boolean usePrivateThreads) : this(maxConcurrent, usePrivateThreads, Infinite) { }

        public JobQueue(long maxConcurrent, Boolean usePrivateThreads, long maxJobsQueued) : base(maxJobsQueued)
        {
            this.UsePrivateThreads = usePrivateThreads;
            // Going through the setter means a maxConcurrent below -1 is stored as Infinite.
            this.MaxConcurrent = maxConcurrent;
        }

        ~JobQueue() { this.Dispose(); }

        #region queued/dequeued/dumped notification
        protected override void ItemQueued(IJob item)
        {
            lock (this.SynchRoot)
            {
                base.ItemQueued(item);
                // A newly queued job may need an executer, and since the queue now holds work,
                // CheckAllDone sees a nonzero count.
                this.CheckExecuters();
                this.CheckAllDone();
            }
        }
        protected override void ItemDequeued(IJob item)
        {
            lock (this.SynchRoot) // needed to makesure that contract in base is fullfilled before calling CheckExecuters
            {
                base.ItemDequeued(item);
            }
        }
        protected override void ItemDumped(IJob item)
        {
            lock (this.SynchRoot)
            {
                try
                {
                    // A dumped item never runs, so it is failed with QueueAbortException to still
                    // report an outcome; an exception from its Error handler is ignored so the
                    // dump completes.
                    item.Error(new QueueAbortException());
                }
                catch (Exception) { }

                base.ItemDumped(item);
                Logs.doTryLog("JobQueuee Item was dumped " + item.ToString(), LogSeverity.Debug);
                this.CheckAllDone();
            }
        }
        #endregion

        #region Terminate/Terminated
        protected override void TerminatedChanged()
        {
            lock (this.SynchRoot)
            {
                if (this.Terminated)
                {
                    // Only the change to terminated affects executing jobs; they are told to
                    // terminate before the base class handles the change.
                    this.TerminateExecutingJobs();
                }
                base.TerminatedChanged();
            }
        }
        #endregion

        #region executers handling
        private void CheckExecuters() // ensures that the queue handles sufficiently jobs compared to the settings
        {
            lock (this.SynchRoot)
            {
                // Starts executers until there is one per unfinished job or the limit is reached.
                // For example, with MaxConcurrent 2, no executers and 5 queued jobs, two are
                // started and the loop stops at Concurrent 2.
                while (!this.Terminated && this.CountAllJobs > this.Concurrent && (this.MaxConcurrent == Infinite || this.Concurrent < this.MaxConcurrent))
                {
                    this.StartExecuter();
                }
            }
        }
        private void StartExecuter()
        {
            Logs.doTryLogState(this.GetType(), "StartExecuter", "Start", "");
            var sw = System.Diagnostics.Stopwatch.StartNew();
            lock (this.SynchRoot)
            {
                Logs.doTryLogState(this.GetType(), "StartExecuter", "Locked SynchRoot", "");
                // Concurrent is raised here, before any thread exists, so the loop in
                // CheckExecuters sees progress at once and does not start several executers for
                // the same jobs.
                this.ExecuterQueued();
                if (this.UsePrivateThreads)
                {
                    Logs.doTryLogState(this.GetType(), "StartExecuter", "Starting private thread", "");
                    ExecuterControler controler = new ExecuterControler(this, true);
                    Thread t = new Thread(new ParameterizedThreadStart(this.ExecuteJobs));
                    // executingThreads has its own lock because ExecuteJobs removes the thread
                    // under that lock, outside SynchRoot.
                    lock (this.executingThreads)
                    {
                        Logs.doTryLogState(this.GetType(), "StartExecuter", "Locked executingTHreads", "");
                        this.executingThreads.Add(t);
                    }
                    Logs.doTryLogState(this.GetType(), "StartExecuter", "Starting tHread", "");
                    t.Start(controler);
                    Logs.doTryLogState(this.GetType(), "StartExecuter", "Thread started", "");
                }
                else
                {
                    Logs.doTryLogState(this.GetType(), "StartExecuter", "Starting worker thread", "");
                    ExecuterControler controler = new ExecuterControler(this, false);
                    // Pool executers are short-lived: their controller allows one job and about a
                    // second of waiting. After that, ExecuterEnded starts a replacement if work
                    // remains.
                    ThreadPool.QueueUserWorkItem(this.ExecuteJobs, controler);
                }
                PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue threads started (ms)").SetValue(sw.ElapsedMilliseconds);
            }
            Logs.doTryLogState(this.GetType(), "StartExecuter", "End", "");
        }
        /// <summary>
        /// Executer body: runs jobs one at a time until NextJob returns null, which happens once
        /// the controller's stop rules hold.
        /// </summary>
        private void ExecuteJobs(Object executerInfo)
        {
            // On worker threads starting clean context
            Logs.setLog(new LogWrapper("", Thread.CurrentThread.ManagedThreadId.ToString()), true);

            // start
            Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Start", "");
            ExecuterControler controler = (ExecuterControler)executerInfo;
            try
            {
                controler.StartingExecuter();
                for (var job = controler.NextJob(); job != null; job = controler.NextJob())
                {
                    if (job != null)
                    {
                        Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Next Job start", "");
                        try
                        { // job execution, regardless of outcome
                            // StartingJob comes before the termination check. Anything thrown by
                            // that check, by DoIt or by Success, including Success's own handlers,
                            // goes to job.Error.
                            try
                            {
                                controler.StartingJob(job);
                                this.CheckTerminated();
                                Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Calling job.DoIt", "");
                                job.DoIt();
                                Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Calling job.Success", "");
                                job.Success();
                            }
                            catch (Exception e)
                            {
                                Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Calling job.Error", e.Message);
                                // Exceptions from Error are swallowed so the executer keeps taking
                                // jobs.
                                try { job.Error(e); } catch (Exception) { }
                            }
                        }
                        finally { Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Calling controler.EndingJob", ""); controler.EndingJob(job); }
                        Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Next Job end", "");
                    }
                    else
                    {
                        Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Next Job returned null", "");
                    }
                }
            }
            catch (Exception e) // catches for logging of bugs
            {
                Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Exception", e.Message);
            }
            finally
            {
                Logs.doTryLogState(this.GetType(), "ExecuteJobs", "Calling controer.EndingExecuter", "");
                // Placing this in finally means Concurrent is decremented even after an unexpected
                // exception, so ExecuterEnded can start a replacement.
                controler.EndingExecuter();
                lock (this.executingThreads)
                {
                    Logs.doTryLogState(this.GetType(), "ExecuteJobs", "locked executingThreads", "");
                    // Pool threads were never added to the set, so for them the removal finds
                    // nothing.
                    this.executingThreads.Remove(Thread.CurrentThread);
                }
            }
            Logs.doTryLogState(this.GetType(), "ExecuteJobs", "End", "");
        }


        #region ExecuterControler

        /// <summary>
        /// Per-executer state and stop rules: it tracks its loop count, start time and current job,
        /// and reports each stage back to the queue.
        /// </summary>
        private class ExecuterControler
        {
            public JobQueue<TPriority> Queue { get; private set; }
            public Boolean IsPrivateThread { get; private set; }
            public DateTime Created { get; private set; }
            public DateTime Started { get; private set; }
            public IJob CurrentJob { get; private set; }
            public DateTime JobDequeued { get; private set; }
            public DateTime JobStarted { get; private set; }
            public DateTime JobEnded { get; private set; }
            public DateTime Ended { get; private set; }

            public long NumberOfJobs { get; private set; }
            public long NumberOfLoops { get; private set; }

            public ExecuterControler(JobQueue<TPriority> queue, Boolean isPrivateThread)
            {
                this.Queue = queue;
                this.IsPrivateThread = isPrivateThread;
                this.Created = DateTime.Now;
            }

            /// <summary>
            /// A private-thread executer has no loop or time limit. A pool executer gets one
            /// NextJob call that may return a job and stops polling 1000 ms after it started.
            /// </summary>
            public long MaxNumberOfLoops { get { return this.IsPrivateThread ? Infinite : 1; } }
            public long MaxExecutionTime { get { return this.IsPrivateThread ? Infinite : 1000; } }

            /// <summary>
            /// True once UsePrivateThreads has been changed after this executer was created, so
            /// old-type executers stop and the replacements started as they end use the new type.
            /// </summary>
            private Boolean WrongThreadType() { return this.IsPrivateThread != this.Queue.UsePrivateThreads; }
            /// <summary>
            /// Uses strict greater-than: with MaxConcurrent 2, executers stop only when Concurrent
            /// is 3 or more.
            /// </summary>
            private Boolean TooManyExecuters() { return this.Queue.MaxConcurrent != Infinite && this.Queue.Concurrent > this.Queue.MaxConcurrent; }
            private Boolean MaxLoopsIsReached() { return this.MaxNumberOfLoops != Infinite && !(this.NumberOfLoops < this.MaxNumberOfLoops); }
            /// <summary>
            /// Measured from StartingExecuter: a pool executer started 1000 ms or more ago has
            /// expired, because 1000 &gt; elapsed is then false.
            /// </summary>
            private Boolean MaxExecutionTimeReached() { return this.MaxExecutionTime == Infinite ? false : !(this.MaxExecutionTime > (DateTime.Now - this.Started).TotalMilliseconds); }

            public Boolean ShouldStop
            {
                get
                {
                    return this.Queue.Terminated || this.WrongThreadType() || this.TooManyExecuters() || this.MaxLoopsIsReached() || this.MaxExecutionTimeReached();
                }
            }

            //for NextJob
            public int WaitTimeout { get { return this.IsPrivateThread ? 1000 : 1; } }
            public void StartingExecuter()
            {
                this.Started = DateTime.Now; this.Queue.ExecuterStarted(this);
            }
            public void StartingJob(IJob job)
            {
                this.JobStarted = DateTime.Now; this.NumberOfJobs++; this.Queue.JobStarted(this);
            }
            /// <summary>
            /// JobEnded reads CurrentJob to remove it from executingJobs, so CurrentJob is cleared
            /// only afterwards.
            /// </summary>
            public void EndingJob(IJob job) { this.JobEnded = DateTime.Now; this.Queue.JobEnded(this); this.CurrentJob = null; }
            public void EndingExecuter() { this.Ended = DateTime.Now; this.Queue.ExecuterEnded(this); }
            /// <summary>
            /// Polls Dequeue with WaitTimeout, 1000 ms for private threads and 1 ms for pool ones,
            /// until a job arrives or ShouldStop holds; a null from Dequeue counts as no job yet.
            /// For a pool executer, the first call may poll for about a second. The second call
            /// finds the loop limit reached and returns null at once, which ends the executer.
            /// </summary>
            public IJob NextJob()
            {
                var sw = System.Diagnostics.Stopwatch.StartNew();
                IJob job = null;
                try
                {
                    while (job == null && !this.ShouldStop)
                    {
                        job = this.Queue.Dequeue(this.WaitTimeout);
                    }
                    return job;
                }
                finally
                {
                    // Runs on every return, so NumberOfLoops and CurrentJob are updated whether or
                    // not a job was found; JobStarted reads the CurrentJob set here.
                    this.NumberOfLoops++;
                    this.JobDequeued = DateTime.Now;
                    this.CurrentJob = job;
                    if (job != null)
                    {
                        PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue NextJob + [{Thread.CurrentThread.ManagedThreadId}] ms").SetValue(sw.ElapsedMilliseconds);
                    }
                    else
                    {
                        PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue NextJob - [{Thread.CurrentThread.ManagedThreadId}] ms").SetValue(sw.ElapsedMilliseconds);
                    }
                    PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue NextJob Loops [{Thread.CurrentThread.ManagedThreadId}] #").SetValue(this.NumberOfLoops);
                }
            }
        }
        #endregion

        #region jobs notifications
        private void ExecuterQueued()
        {
            lock (this.SynchRoot)
            {
                Interlocked.Increment(ref this.concurrent);
            }
        }
        private void ExecuterStarted(ExecuterControler controler)
        {
            lock (this.SynchRoot)
            {
                // start logic
                Interlocked.Increment(ref this.executerstarted);
            }
            PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue Executer started #").SetValue(Interlocked.Read(ref this.executerstarted));
        }
        private void ExecuterEnded(ExecuterControler controler)
        {
            lock (this.SynchRoot)
            {
                // Both counters fall together here, balancing the increments in ExecuterQueued and
                // ExecuterStarted.
                Interlocked.Decrement(ref this.executerstarted);
                Interlocked.Decrement(ref this.concurrent);
                if (!this.Terminated) // because then it makesure that a new one is started, if @ max & we would otherwise break
                {
                    this.CheckExecuters(); // concurrent has decreased and new jobs might be coming in
                }
            }
            PerformanceValues.GetInstance().GetPerformanceValue($"JobQueue Executer ended #").SetValue(Interlocked.Read(ref this.executerstarted));
        }
        private void JobStarted(ExecuterControler controler)
        {
            lock (this.SynchRoot)
            {
                // Recomputing the all-done state while adding the job keeps it unsignalled as long
                // as the job is executing.
                this.executingJobs.Add(controler.CurrentJob);
                this.CheckAllDone();
            }
        }
        private void JobEnded(ExecuterControler controler)
        {
            lock (this.SynchRoot)
            {
                this.executingJobs.Remove(controler.CurrentJob);
                // When the last executing job ends with nothing queued, this call finds a zero
                // count and raises OnAllDone.
                this.CheckAllDone();
            }
        }
        private void TerminateExecutingJobs()
        {
            lock (this.SynchRoot)
            {
                // Only jobs between JobStarted and JobEnded are in this set; jobs still queued are
                // not reached here.
                foreach (var job in this.executingJobs)
                {
                    job.DoTerminate();
                    Logs.doTryLog("JobQueue executing job was terminated ", LogSeverity.Debug);
                }
            }
        }
        #endregion
        #endregion

        #region AllDone
        /// <summary>
        /// Starts signalled because a new queue has no work; CheckAllDone updates it from the
        /// unfinished count afterwards.
        /// </summary>
        private ManualResetEvent allDone = new ManualResetEvent(true);
        public WaitHandle AllDone { get { return this.allDone; } }
        public event EventHandler OnAllDone;
        private void FireAllDone() { if (this.OnAllDone != null) { this.OnAllDone(this, null); } }
        /// <summary>
        /// OnAllDone is raised on every check that finds zero, and under SynchRoot. Handlers can
        /// therefore run more than once for the same idle period, for example from both JobEnded
        /// and ItemDumped.
        /// </summary>
        private void CheckAllDone()
        {
            lock (this.SynchRoot)
            {
                SetEventWaitHandle(this.allDone, this.CountAllJobs == 0);
                if (this.CountAllJobs == 0) { this.FireAllDone(); }
            }
        }
        #endregion

        #region IDisposable and Terminate
        /// <summary>
        /// Blocks without timeout until nothing is queued or executing; the overload below waits at
        /// most timeout milliseconds.
        /// </summary>
        public void Dispose()
        {
            this.DoTerminate();
            this.AllDone.WaitOne();
        }
        public void Dispose(int timeout)
        {
            this.DoTerminate();
            this.AllDone.WaitOne(timeout);
        }
        #endregion

        #region IJobQueue
        /// <summary>
        /// A job around a function whose outcome can be awaited through AsyncWaitHandle or
        /// GetResult, or observed by handlers attached to finished.
        /// </summary>
        public class InvokeJob<T> : AbstractJob, IAsyncRes<T, JobState>, IAsyncEvent<T>
        {
            private Func<T> func;
            private T result;
            private Exception error;

            public event AsyncResEventHandler<T> finished
            {
                add
                {
                    lock (this)
                    {
                        this.f += value;
                        // A handler added after the job has finished is called at once with the
                        // stored result and error, so late subscribers, such as chained steps in
                        // Sequential, still run.
                        if (this.asyncWaitHandle.IsSet)
                        {
                            value(this, this.result, this.error);
                        }
                    }
                }
                remove
                {
                    lock (this)
                    {
                        this.f -= value;
                    }
                }
            }
            /// <summary>
            /// Backing delegate for finished; OnFinished invokes it only after setting the wait
            /// handle.
            /// </summary>
            public AsyncResEventHandler<T> f;

            private LazyManualResetEvent asyncWaitHandle = new LazyManualResetEvent(false);


            public InvokeJob(Func<T> func)
            {
                this.State = JobState.Created;
                this.func = func;
            }

            public override void DoIt()
            {
                this.State = JobState.Executing;
                this.result = func();
            }

            public override void Error(Exception e)
            {
                this.SetError(e);
            }

            public void SetError(Exception e)
            {
                this.State = JobState.Failed;
                this.error = e;
                // Handlers receive default(T) as the result, and GetResult later rethrows e.
                this.OnFinished(this, default(T), e);
            }

            public override void Success()
            {
                this.State = JobState.Succeeded;
                // this.error is normally null here, so handlers see a success. The handle is
                // already set when they run, so a handler calling GetResult does not block.
                this.OnFinished(this, this.result, this.error);
            }

            public WaitHandle AsyncWaitHandle { get { return this.asyncWaitHandle; } }

            private void OnFinished(Object sender, T result, Exception error)
            {
                this.asyncWaitHandle.Set();
                if (this.f != null) { this.f.Invoke(this, result, error); }
            }

            public JobState State { get; set; }

            /// <summary>
            /// Waits until the job has finished, then rethrows the stored error or returns the
            /// result.
            /// </summary>
            public T GetResult()
            {
                if (!this.asyncWaitHandle.IsSet) { this.AsyncWaitHandle.WaitOne(); }
                if (this.error != null) { throw this.error; }
                return this.result;
            }

            /// <summary>
            /// The cast blocks like Result and can throw the job's error.
            /// </summary>
            public static explicit operator T(JobQueue<TPriority>.InvokeJob<T> inst)
            {
                return inst.Result;
            }

            public T Result
            {
                get
                {
                    return this.GetResult();
                }
            }
        }

        public enum JobState { Created, Queued, Executing, Succeeded, Failed };

        /// <summary>
        /// If Enqueue throws, the job is completed with that error rather than the exception
        /// propagating. Callers therefore always get a job back and see the failure through its
        /// handlers or GetResult.
        /// </summary>
        public IAsyncRes<T, JobState> AsyncExec<T>(Func<T> func, TPriority priority)
        {
            var job = new InvokeJob<T>(func);
            try
            {
                job.State = JobState.Queued;
                this.Enqueue(job, priority);
            }
            catch (Exception e)
            {
                job.SetError(e);
            }
            return job;
        }

        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, TPriority priority)
        {
            // The job's own result is itself an asynchronous result produced by func; Nested
            // exposes the inner one as a single result.
            return this.AsyncExec<IAsyncRes<T>>(func, priority).Nested();
        }

        public T SyncExec<T>(Func<T> func, TPriority priority)
        {
            // NB dedlock possible if waiting for sync function on same thread!! e.g. wait for self (if close to highest capacity limits
            var inst = (InvokeJob<T>)this.AsyncExec(func, priority);
            inst.AsyncWaitHandle.WaitOne(); // uninterruptible
            return inst.Result; // throws failure
        }

        public void AsyncExec(Action action, Boolean force = false)
        {
            Func<Boolean> func = () => { action(); return true; };
            // Resolves to the AsyncExec<T>(Func<T>, Boolean) overload, which queues at
            // default(TPriority).
            this.AsyncExec<Boolean>(func, force);
        }

        public IAsyncRes<T> AsyncExec<T>(Func<T> func, Boolean force = false)
        {
            return this.AsyncExec<T>(func, default(TPriority));
        }

        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, Boolean force = false)
        {
            return this.AsyncNestedExec(func, default(TPriority));
        }

        public void SyncExec(Action action)
        {
            Func<Boolean> func = () => { action(); return true; };
            // Resolves to SyncExec<T>(Func<T>), so it blocks and rethrows exactly as the generic
            // form does.
            this.SyncExec<Boolean>(func);
        }

        public T SyncExec<T>(Func<T> func)
        {
            return this.SyncExec<T>(func, default(TPriority));
        }

        public PriorityAsyncExecuter<TPriority> GetPriorityExecuter(TPriority priority)
        {
            // Each call returns a new executer bound to this queue and the given priority.
            return new PriorityAsyncExecuter<TPriority>(this, priority);
        }

        /// <summary>
        /// Adapts a fixed priority to IAsyncExecuter: each of its methods forwards to the parent's
        /// priority overloads with Priority.
        /// </summary>
        public class PriorityAsyncExecuter<P> : IAsyncExecuter where P : IComparable
        {
            public JobQueue<P> Parent { get; private set; }
            public P Priority { get; private set; }
            internal PriorityAsyncExecuter(JobQueue<P> parent, P priority)
            {
                this.Parent = parent;
                this.Priority = priority;
            }

            public void AsyncExec(Action action, Boolean force = false)
            {
                Func<Boolean> func = () => { action(); return true; };
                this.AsyncExec<Boolean>(func);
            }

            public IAsyncRes<T> AsyncExec<T>(Func<T> func, Boolean force = false)
            {
                return this.Parent.AsyncExec<T>(func, this.Priority);
            }

            public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, Boolean force = false)
            {
                return this.Parent.AsyncNestedExec(func, this.Priority);
            }

            public void SyncExec(Action action)
            {
                Func<Boolean> func = () => { action(); return true; };
                this.SyncExec<Boolean>(func);
            }

            public T SyncExec<T>(Func<T> func)
            {
                return this.Parent.SyncExec<T>(func, this.Priority);
            }
        }
        #endregion
    }
}
