/*
 * Provides thread-coordination pieces for queuing jobs and sharing resources. Two job-queue
 * wrappers sit in front of another IJobQueue: one caps the number of unfinished jobs by wrapping
 * each job so that its Success or Error reports back, and the other translates priorities before
 * forwarding. ProtectedQueue guards a PriorityQueue with a lock and four ManualResetEvents that
 * track empty and full, and termination sets all of them so blocked callers wake and then fail.
 * ResourcePool hands out PooledResource wrappers from a free queue, creates new ones up to a
 * limit, and takes them back when a wrapper is disposed. LazyManualResetEvent, NestedAsyncRes and
 * SimpleJob support waiting on results and building jobs from delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace dk.dalvilix.Job {
    /// <summary>
    /// Limits how many jobs are unfinished at once, counting from a successful Enqueue until the
    /// job's Success or Error has run, not only while it sits in the inner queue. For example, with
    /// maxCount 2, two enqueued jobs bring count to 2, notFull is reset, and a third Enqueue blocks
    /// until one of them ends.
    /// </summary>
    public class JobQueueMaxCountWrapper<TPriority>: IJobQueue<TPriority> where TPriority: IComparable {
        /// <summary>
        /// Starts signalled because no jobs exist yet; it is reset on every enqueue and set again
        /// when count drops to zero.
        /// </summary>
        public WaitHandle AllDone {
            get { return this.allDone; } 
        }

        private IJobQueue<TPriority> jobQueue;
        private long maxCount;
        private object synchRoot = new object();

        private ThreadSafeLong count = new ThreadSafeLong();
        /// <summary>
        /// Gate that every Enqueue overload waits on; it is reset once count reaches maxCount.
        /// </summary>
        private ManualResetEvent notFull = new ManualResetEvent(true);
        private ManualResetEvent allDone = new ManualResetEvent(true);

        public JobQueueMaxCountWrapper(IJobQueue<TPriority> jobQueue, long maxCount) {
            this.jobQueue = jobQueue;
            this.maxCount = maxCount;
        }

        /// <summary>
        /// Runs under synchRoot only after the inner queue accepted the job, so a rejected job
        /// never raises count.
        /// </summary>
        private void jobEnqueued(JobWrapper jobWrapper) {
            lock (this.synchRoot) {
                // Uses >= so the gate closes on the enqueue that reaches the limit itself. With
                // maxCount 3, the third job makes count 3 and later callers wait.
                if (this.count.Increment() >= this.maxCount) {
                    this.notFull.Reset();
                }
                this.allDone.Reset();
            }
        }

        private void jobStarted(JobWrapper jobWrapper) {
            lock (this.synchRoot) {
            }
        }

        /// <summary>
        /// Called from the wrapper's Success or Error, which is the only place count goes down;
        /// DoIt alone does not free a slot.
        /// </summary>
        private void jobEnded(JobWrapper jobWrapper) {
            lock (this.synchRoot) {
                // Reopens the gate as soon as count is back below the limit, for example when it
                // drops from 3 to 2 with maxCount 3.
                if (this.count.Decrement() < this.maxCount) {
                    this.notFull.Set();
                }
                // Uses <= rather than == so that allDone is still set if count has gone below
                // zero.
                if (this.count.Value <= 0) {
                    this.allDone.Set();
                }
            }
        }

        #region IJobQueue Members

        /// <summary>
        /// The job is wrapped before it is handed to the inner queue, so the inner queue and its
        /// consumers only ever see JobWrapper instances. WaitOne without a timeout waits
        /// indefinitely; a queue found full under the lock is waited for again.
        /// </summary>
        public bool Enqueue(IJob job, TPriority priority) {
            while (this.notFull.WaitOne()) {
                lock (this.synchRoot) {
                    if (this.count.Value >= this.maxCount) {
                        this.notFull.Reset();
                        continue;
                    }
                    JobWrapper jobWrapper = new JobWrapper(this, job);
                    if (this.jobQueue.Enqueue(jobWrapper, priority)) {
                        this.jobEnqueued(jobWrapper);
                        return true;
                    }
                }
                break;
            }
            return false;
        }

        /// <summary>
        /// The same timeout is spent on each wait for notFull and again inside the inner queue, so a
        /// call can wait longer than the timeout before returning false.
        /// </summary>
        public bool Enqueue(IJob job, TPriority priority, int timeout) {
            while (this.notFull.WaitOne(timeout)) {
                lock (this.synchRoot) {
                    if (this.count.Value >= this.maxCount) {
                        this.notFull.Reset();
                        continue;
                    }
                    JobWrapper jobWrapper = new JobWrapper(this, job);
                    if (this.jobQueue.Enqueue(jobWrapper, priority, timeout)) {
                        this.jobEnqueued(jobWrapper);
                        return true;
                    }
                }
                break;
            }
            return false;
        }

        #endregion

        #region IJobQueue Members

        /// <summary>
        /// Forwards through the non-priority IJobQueue interface, so the inner queue chooses its
        /// own default priority.
        /// </summary>
        public bool Enqueue(IJob job) {
            while (this.notFull.WaitOne()) {
                lock (this.synchRoot) {
                    if (this.count.Value >= this.maxCount) {
                        this.notFull.Reset();
                        continue;
                    }
                    JobWrapper jobWrapper = new JobWrapper(this, job);
                    if (((IJobQueue)this.jobQueue).Enqueue(jobWrapper)) {
                        this.jobEnqueued(jobWrapper);
                        return true;
                    }
                }
                break;
            }
            return false;
        }

        /// <summary>
        /// As with the priority overload, the timeout applies separately to the gate and to the
        /// inner enqueue.
        /// </summary>
        public bool Enqueue(IJob job, int timeout) {
            while (this.notFull.WaitOne(timeout)) {
                lock (this.synchRoot) {
                    if (this.count.Value >= this.maxCount) {
                        this.notFull.Reset();
                        continue;
                    }
                    JobWrapper jobWrapper = new JobWrapper(this, job);
                    if (((IJobQueue)(this.jobQueue)).Enqueue(jobWrapper, timeout)) {
                        this.jobEnqueued(jobWrapper);
                        return true;
                    }
                }
                break;
            }
            return false;
        }

        #endregion

        #region ITerminateableWithState Members

        public bool Terminated {
            get { return this.jobQueue.Terminated; }
        }

        /// <summary>
        /// Termination is forwarded to the inner queue; jobs already counted stay counted until
        /// their Success or Error runs.
        /// </summary>
        public void DoTerminate() {
            this.jobQueue.DoTerminate();
        }

        #endregion

        /// <summary>
        /// Decorates a job so the owning wrapper sees when it ends, while Terminated and
        /// DoTerminate pass straight through to the wrapped job.
        /// </summary>
        private class JobWrapper : IJob, ITerminateableWithState {

            private JobQueueMaxCountWrapper<TPriority> jobQueue;
            private IJob job { get; set; }

            public JobWrapper(JobQueueMaxCountWrapper<TPriority> jobQueue, IJob job) {
                this.jobQueue = jobQueue;
                this.job = job;
            }

            #region IJob Members

            /// <summary>
            /// Only reports the start; the slot stays taken until Success or Error is called.
            /// </summary>
            public void DoIt() {
                this.jobQueue.jobStarted(this);
                this.job.DoIt();
            }

            /// <summary>
            /// The finally block releases the slot even if the job's own Error handler throws.
            /// </summary>
            public void Error(Exception e) {
                try {
                    this.job.Error(e);
                } finally {
                    this.jobQueue.jobEnded(this);
                }
            }

            /// <summary>
            /// The finally block releases the slot even if the job's own Success handler throws.
            /// </summary>
            public void Success() {
                try {
                    this.job.Success();
                } finally {
                    this.jobQueue.jobEnded(this);
                }
            }

            #endregion

            #region ITerminateableWithState Members

            public bool Terminated {
                get { return this.job.Terminated; }
            }

            public void DoTerminate() {
                this.job.DoTerminate();
            }

            #endregion
        }
    }

    /// <summary>
    /// Lets code that uses one priority type feed a queue keyed by another by running each priority
    /// through prioMap before forwarding. For example, a map from an enum to int lets
    /// enum-prioritised callers use an int-prioritised queue.
    /// </summary>
    public class JobQueuePriorityWrapper<TFromPriority, TToPriority>: IJobQueue<TFromPriority>
        where TFromPriority: IComparable
        where TToPriority: IComparable {

        private IJobQueue<TToPriority> jobQueue;
        private Func<TFromPriority, TToPriority> prioMap;

        public JobQueuePriorityWrapper(IJobQueue<TToPriority> jobQueue, Func<TFromPriority, TToPriority> prioMap) {
            this.jobQueue = jobQueue;
            this.prioMap = prioMap;
        }

        #region IJobQueue<TFromPriority> Members

        /// <summary>
        /// prioMap is called on every enqueue, so any exception it throws reaches the caller before
        /// anything is queued.
        /// </summary>
        public bool Enqueue(IJob job, TFromPriority priority) {
            return this.jobQueue.Enqueue(job, this.prioMap(priority));
        }

        public bool Enqueue(IJob job, TFromPriority priority, int timeout) {
            return this.jobQueue.Enqueue(job, this.prioMap(priority), timeout);
        }

        public WaitHandle AllDone {
            get { return this.jobQueue.AllDone; }
        }

        #endregion

        #region IJobQueue Members

        /// <summary>
        /// Calls without a priority skip the map, and the inner queue applies its own default.
        /// </summary>
        public bool Enqueue(IJob job) {
            return ((IJobQueue)this.jobQueue).Enqueue(job);
        }

        public bool Enqueue(IJob job, int timeout) {
            return ((IJobQueue)this.jobQueue).Enqueue(job, timeout);
        }

        #endregion

        #region ITerminateableWithState Members

        public bool Terminated {
            get { return this.jobQueue.Terminated; }
        }

        public void DoTerminate() {
            this.jobQueue.DoTerminate();
        }

        #endregion

    }

    /// <summary>
    /// Tracks set or reset state in a ThreadSafeBool and only creates a real ManualResetEvent when
    /// a WaitHandle is asked for, so instances that are never waited on cost no kernel handle.
    /// </summary>
    public class LazyManualResetEvent {

        private ManualResetEvent mre = null;
        private ThreadSafeBool isSet = new ThreadSafeBool(false);

        public bool IsSet { get { return this.isSet.Value; } }

        public LazyManualResetEvent(bool initial) {
            if (initial) this.Set();
        }

        /// <summary>
        /// Set, Reset and Handle share one lock, so a handle created in Handle always starts in the
        /// state recorded at that moment, and later changes are copied onto it.
        /// </summary>
        public void Set() {
            lock (this) {
                this.isSet.Value = true;
                if (this.mre != null)
                    this.mre.Set();
            }
        }

        public void Reset() {
            lock (this) {
                this.isSet.Value = false;
                if (this.mre != null)
                    this.mre.Reset();
            }
        }

        /// <summary>
        /// The first access creates the event using the current flag. For example, after Set() and
        /// before any wait, the handle is created already signalled.
        /// </summary>
        public WaitHandle Handle {
            get {
                lock (this) {
                    if (this.mre == null) this.mre = new ManualResetEvent(this.isSet.Value);
                    return this.mre;
                }
            }
        }

        /// <summary>
        /// This conversion goes through Handle, so any code that treats the object as a WaitHandle
        /// causes the event to be created.
        /// </summary>
        public static implicit operator WaitHandle(LazyManualResetEvent inst) {
            return inst.Handle;
        }

    }

    /// <summary>
    /// Turns an asynchronous result whose value is itself an asynchronous result into one result of
    /// the inner type. It first waits for the outer result to finish, then subscribes to the inner
    /// one, and stores the final value or error.
    /// </summary>
    public class NestedAsyncRes<T>: IAsyncRes<T> {
        private IAsyncRes<IAsyncRes<T>> outer;
        LazyManualResetEvent asyncWaitHandle = new LazyManualResetEvent(false);
        T result;
        Exception error;

        /// <summary>
        /// Holds the handlers added through the finished event; it is public, so code can also
        /// assign it directly and bypass the late-subscriber replay in add.
        /// </summary>
        public AsyncResEventHandler<T> f;

        /// <summary>
        /// Subscribes in the constructor, so completion of the outer result is picked up without
        /// any further call.
        /// </summary>
        public NestedAsyncRes(IAsyncRes<IAsyncRes<T>> outer) {
            this.outer = outer;
            outer.finished += new AsyncResEventHandler<IAsyncRes<T>>(outer_finished);
        }

        #region IAsyncRes<T> Members

        /// <summary>
        /// The implicit conversion creates the lazy event's kernel handle the first time this
        /// property is read.
        /// </summary>
        public WaitHandle AsyncWaitHandle {
            get { return this.asyncWaitHandle; }
        }

        /// <summary>
        /// Reads through the outer and inner Result properties each time instead of using the
        /// stored result field.
        /// </summary>
        public T Result {
            get { return this.outer.Result.Result; }
        }

        /// <summary>
        /// An error on the outer result ends this result at once with default(T), and no inner
        /// result is awaited.
        /// </summary>
        private void outer_finished(object sender, IAsyncRes<T> result, Exception error) {
            if (error == null) {
                this.outer.Result.finished += new AsyncResEventHandler<T>(inner_finished);
            } else {
                inner_finished(this, default(T), error);
            }
        }

        /// <summary>
        /// The wait handle is set before the handlers run, so a handler added from here on is
        /// invoked at once by the add accessor.
        /// </summary>
        private void inner_finished(object sender, T result, Exception error) {
            AsyncResEventHandler<T> handlers;
            lock (this) {
                this.result = result;
                this.error = error;
                asyncWaitHandle.Set();
                handlers = this.f;
            }
            if (handlers != null) {
                handlers(this, result, error);
            }
        }

        /// <summary>
        /// A handler added after completion is called immediately with the stored result and error,
        /// so late subscribers are not missed.
        /// </summary>
        public event AsyncResEventHandler<T> finished {
            add {
                bool done;
                lock (this) {
                    this.f += value;
                    done = this.asyncWaitHandle.IsSet;
                }
                if (done)
                    value(this, this.result, this.error);
            }
            remove { lock (this) this.f -= value; }
        }

        #endregion

        public static explicit operator T(NestedAsyncRes<T> inst) {
            return inst.Result;
        }
    }

    /// <summary>
    /// Shorthand for a priority queue with int priorities.
    /// </summary>
    public class PriorityQueue<TValue>: PriorityQueue<TValue, int> {

    }
    /// <summary>
    /// Keeps one FIFO queue per priority in a SortedDictionary and always dequeues from the
    /// greatest priority key. Items that share a priority come out in insertion order. This class
    /// has no locking of its own.
    /// </summary>
    public class PriorityQueue<TValue, TPriority>: IPriorityQueue<TValue, TPriority> where TPriority : IComparable {

        private SortedDictionary<TPriority, Queue<TValue>> dict = new SortedDictionary<TPriority, Queue<TValue>>();
        /// <summary>
        /// Kept separately from the per-priority queues so Count does not have to add up their
        /// sizes.
        /// </summary>
        private long count = 0;
        public long Count { get { return count; } }
        public bool IsEmpty { get { return this.Count == 0; } }

        #region IQueue<TValue> Members

        /// <summary>
        /// Uses default(TPriority) as the priority, which is 0 for int.
        /// </summary>
        public bool Enqueue(TValue val) {
            return this.Enqueue(val, default(TPriority));
        }

        public bool Enqueue(TValue val, TPriority pri) {
            // A priority's queue is created on first use and removed by Dequeue when it empties,
            // so the dictionary only holds non-empty queues.
            if (!this.dict.ContainsKey(pri)) this.dict[pri] = new Queue<TValue>();
            this.count++;
            this.dict[pri].Enqueue(val);
            return true;
        }

        /// <summary>
        /// Last() picks the highest key. For example, after enqueuing A at 1 and then B and C at 5,
        /// calls return B, then C, then A. On an empty queue Last() throws
        /// InvalidOperationException.
        /// </summary>
        public TValue Dequeue() {
            var v = this.dict.Last();
            // The key is removed before the item is taken, but v still holds the queue, so the
            // dequeue that follows still reads from it.
            if (v.Value.Count == 1) this.dict.Remove(v.Key);
            this.count--;
            return v.Value.Dequeue();
        }

        #endregion

    }

    /// <summary>
    /// Shorthand for a protected queue with int priorities.
    /// </summary>
    public class ProtectedQueue<T> : ProtectedQueue<T, int> {

    }

    /// <summary>
    /// Wraps PriorityQueue with a lock and four events so producers can block while it is full and
    /// consumers while it is empty. Termination drops every queued item and signals all four
    /// events, so blocked callers wake and get QueueAbortException.
    /// </summary>
    public class ProtectedQueue<T,TPriority>: IPriorityQueue<T, TPriority>, ITerminateableWithState where TPriority: IComparable {

        private object synchRoot = new object();
        private PriorityQueue<T, TPriority> queue = new PriorityQueue<T, TPriority>();
        /// <summary>
        /// -1 means no limit, and IsFull is then always false.
        /// </summary>
        private long maxItems = -1;

        private ManualResetEvent empty = new ManualResetEvent(true);
        private ManualResetEvent notEmpty = new ManualResetEvent(false);
        private ManualResetEvent full = new ManualResetEvent(false);
        private ManualResetEvent notFull = new ManualResetEvent(true);
        private ThreadSafeBool terminated = new ThreadSafeBool();

        public object SynchRoot { get { return this.synchRoot; } }
        public string Name { get; set; }

        public long MaxItems {
            get { 
                lock(this.SynchRoot) { return this.maxItems; }
            }
            set {
                lock(this.SynchRoot) {
                    // Any negative value becomes -1, so -5 also means no limit. The events are
                    // recomputed right away so waiters see the new limit.
                    this.maxItems = Math.Max(-1, value);
                    this.CheckEvents();
                }
            }
        }

        public ProtectedQueue() : base() { }

        public ProtectedQueue(long maxItems): this() {
            this.MaxItems = maxItems;
        }

        public bool IsEmpty { get { lock (this.SynchRoot) return this.queue.Count == 0; } }
        /// <summary>
        /// With a limit of 2, the queue is full once it holds 2 items. A limit of 0 makes it always
        /// full.
        /// </summary>
        public bool IsFull { get { lock (this.SynchRoot) return this.maxItems < 0 ? false : !(this.queue.Count < this.MaxItems); } }

        public long Count { get { lock (this.SynchRoot) return this.queue.Count; } }

        public WaitHandle Empty { get { return this.empty; } }
        public WaitHandle NotEmpty { get { return this.notEmpty; } }

        public WaitHandle Full { get { return this.full; } }
        public WaitHandle NotFull { get { return this.notFull; } }

        /// <summary>
        /// Each event is driven from current state, and termination forces all four into the set
        /// state so that no waiter can stay blocked.
        /// </summary>
        private void CheckEvents() {
            lock (this.SynchRoot) {
                SetEventWaitHandle(this.empty, this.Terminated || this.IsEmpty);
                SetEventWaitHandle(this.notEmpty, this.Terminated || !this.IsEmpty);
                SetEventWaitHandle(this.notFull, this.Terminated || !this.IsFull);
                SetEventWaitHandle(this.full, this.Terminated || this.IsFull);
            }
        }

        #region IQueue<T> Members

        public T Dequeue() {
            return this.Dequeue(-1);
        }

        /// <summary>
        /// A timeout of -1 waits indefinitely. On timeout default(T) is returned, which cannot be
        /// told apart from a queued default value.
        /// </summary>
        public T Dequeue(int timeout) {
            T res = default(T);
            Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            // The monitor on the NotEmpty handle lets only one consumer at a time wait on the
            // manual-reset event. Without it, several consumers could pass WaitOne for one item,
            // and the extra ones would dequeue from an empty queue. The timeout is spent once here
            // and again on WaitOne.
            if (Monitor.TryEnter(this.NotEmpty, timeout)) {
                try {
                    // Records the elapsed milliseconds in a performance value named by phase and
                    // managed thread id; the other such lines do the same for later phases.
                    dk.dalvilix.sentinel.Performance.PerformanceValues.GetInstance().GetPerformanceValue(String.Format("Queue.Dequeue Enter Wait [{0}]  (ms)", System.Threading.Thread.CurrentThread.ManagedThreadId)).SetValue(sw.ElapsedMilliseconds);
                    if (this.NotEmpty.WaitOne(timeout)) {
                        lock (this.SynchRoot) {
                            dk.dalvilix.sentinel.Performance.PerformanceValues.GetInstance().GetPerformanceValue(String.Format("Queue.Dequeue Dequeue Wait[{0}] (ms)", System.Threading.Thread.CurrentThread.ManagedThreadId)).SetValue(sw.ElapsedMilliseconds);
                            // A consumer woken by termination passes WaitOne because all events
                            // are set, and throws here instead of dequeuing.
                            this.CheckTerminated();
                            res = this.queue.Dequeue();
                            this.ItemDequeued(res);
                            // The hooks run before the events are recomputed, and all of it
                            // happens under the lock, so waiters never see an event that disagrees
                            // with Count.
                            this.CheckEvents();
                            dk.dalvilix.sentinel.Performance.PerformanceValues.GetInstance().GetPerformanceValue(String.Format("Queue.Dequeue Item Dequeued [{0}]  (ms)", System.Threading.Thread.CurrentThread.ManagedThreadId)).SetValue(sw.ElapsedMilliseconds);
                        }
                    } else {
                        dk.dalvilix.sentinel.Performance.PerformanceValues.GetInstance().GetPerformanceValue(String.Format("Queue.Dequeue NotEmpty Timeout [{0}]  (ms)", System.Threading.Thread.CurrentThread.ManagedThreadId)).SetValue(sw.ElapsedMilliseconds);
                    }
                } finally {
                    Monitor.Exit(this.NotEmpty);
                }
            } else {
                dk.dalvilix.sentinel.Performance.PerformanceValues.GetInstance().GetPerformanceValue(String.Format("Queue.Dequeue Enter Timeout [{0}] (ms)", System.Threading.Thread.CurrentThread.ManagedThreadId)).SetValue(sw.ElapsedMilliseconds);
            }
            return res;
        }

        public bool Enqueue(T item) {
            return this.Enqueue(item, -1);
        }

        public bool Enqueue(T item, TPriority priority) {
            return this.Enqueue(item, priority, -1);
        }

        public bool Enqueue(T item, int timeout) {
            return this.Enqueue(item, default(TPriority), timeout);
        }

        /// <summary>
        /// Mirrors Dequeue: the monitor on NotFull lets one producer at a time wait, and the
        /// timeout applies to both the monitor and the event wait. The result is false only on
        /// timeout; termination throws instead.
        /// </summary>
        public bool Enqueue(T item, TPriority priority, int timeout) {
            bool res = false;
            if (Monitor.TryEnter(this.NotFull, timeout)) {
                try {
                    if (this.NotFull.WaitOne(timeout)) {
                        lock (this.SynchRoot) {
                            this.CheckTerminated();
                            this.queue.Enqueue(item, priority);
                            this.ItemQueued(item);
                            this.CheckEvents();
                            res = true;
                        }
                    }
                } finally {
                    Monitor.Exit(this.NotFull);
                }
            }
            return res;
        }

        #endregion

        #region ITerminateableWithState Members

        public bool Terminated {
            get {
                return this.terminated.Value;
            }
            set {
                // The work below runs only when TrySet returns true, so setting the same value
                // again does nothing.
                if (this.terminated.TrySet(value)) {
                    dk.welvelio.Log.Logs.doTryLog("ProtectedQueue Terminated changed to " + this.terminated.Value.ToString(), dk.welvelio.Log.LogSeverity.Debug);
                    if (this.terminated.Value) {
                        // Items are dropped before the events are updated, so once all events are
                        // set the queue is already empty.
                        DumpAllItems();
                    }
                    this.TerminatedChanged();
                    this.CheckEvents();
                }
            }
        }

        /// <summary>
        /// Each item goes to the ItemDumped hook instead of ItemDequeued, so subclasses can tell
        /// discarded items from delivered ones.
        /// </summary>
        private void DumpAllItems() {
            lock (this.SynchRoot) {
                while (this.queue.Count > 0) {
                    T item = queue.Dequeue();
                    this.ItemDumped(item);
                    dk.welvelio.Log.Logs.doTryLog("ProtectedQueue Item Dumped " + item.ToString(), dk.welvelio.Log.LogSeverity.Debug);
                }
            }
        }

        #endregion

        protected virtual void TerminatedChanged() { }
        protected virtual void ItemQueued(T item) { }
        protected virtual void ItemDequeued(T item) { }
        protected virtual void ItemDumped(T item) { }

        /// <summary>
        /// Called inside the lock after a wait has succeeded, which turns a termination wakeup into
        /// QueueAbortException.
        /// </summary>
        protected void CheckTerminated() {
            if (this.Terminated) throw new QueueAbortException();
        }

        public void DoTerminate() {
            dk.welvelio.Log.Logs.doTryLog("ProtectedQueue DoTerminate", dk.welvelio.Log.LogSeverity.Debug);
            this.Terminated = true;
        }

        /// <summary>
        /// Sets the event when value is true and resets it otherwise.
        /// </summary>
        public static void SetEventWaitHandle(EventWaitHandle eventWaitHandle, bool value) {
            if (value) {
                eventWaitHandle.Set();
            } else {
                eventWaitHandle.Reset();
            }
        }
    }

    /// <summary>
    /// Borrowed resource handed out by ResourcePool; Dispose returns it to the pool, so it is meant
    /// for a using block. The same wrapper goes back into the free queue, so State is created once
    /// per resource and keeps its contents across borrows.
    /// </summary>
    public class PooledResource<TYPE, STATE>: IDisposable where STATE: class, new() {
        private ResourcePool<TYPE, STATE> Pool { get; set; }
        public TYPE Resource { get; private set; }
        
        public STATE State { get; private set; }

        public PooledResource(ResourcePool<TYPE, STATE> pool, TYPE resource) {
            this.Pool = pool;
            this.Resource = resource;
            this.State = new STATE();
        }

        /// <summary>
        /// Lets a borrowed wrapper be passed where the bare resource is expected.
        /// </summary>
        public static implicit operator TYPE(PooledResource<TYPE, STATE> pr) {
            return pr.Resource;
        }

        #region IDisposable Members

        public void Dispose() {
            this.Pool.Release(this);
        }

        #endregion
    }

    /// <summary>
    /// Pools resources with a limit. Resources wait in a free queue, are created on demand while
    /// free plus in-use is below maxCount, and those above the limit are closed through
    /// ReleaseResource as they become free. freeEvent wakes waiting getters, and allFreeEvent is
    /// set while nothing is borrowed.
    /// </summary>
    public abstract class ResourcePool<TYPE, STATE> : IResourcePool<TYPE, STATE> where STATE: class, new() {
        public abstract TYPE CreateResouce();
        public abstract void ReleaseResource(TYPE resource);

        private long maxCount;

        private Queue<PooledResource<TYPE, STATE>> free = new Queue<PooledResource<TYPE, STATE>>();
        private HashSet<PooledResource<TYPE, STATE>> inuse = new HashSet<PooledResource<TYPE, STATE>>();

        private ManualResetEvent freeEvent = new ManualResetEvent(false);
        private ManualResetEvent allFreeEvent = new ManualResetEvent(true);

        /// <summary>
        /// The constructor stores maxCount as given; only the setter clamps it to 0 or more.
        /// </summary>
        public ResourcePool(long maxCount) {
            this.maxCount = maxCount;
        }

        public long MaxCount { 
            get { lock (this) return this.maxCount; } 
            // The new limit applies at once: free resources above it are closed, and in-use ones
            // are closed as they come back.
            set { lock (this) { this.maxCount = Math.Max(0, value); this.CheckMaxCount(); } }
        }

        public PooledResource<TYPE, STATE> Get() {
            return this.Get(-1);
        }

        /// <summary>
        /// The lock on freeEvent lets one getter at a time run this method, so two callers cannot
        /// both claim the single free resource. The pool lock is dropped before the wait, so
        /// Release, which only takes the pool lock, can still run and signal. A null result means
        /// creation failed or nothing was free when the timeout ran out.
        /// </summary>
        public PooledResource<TYPE, STATE> Get(int timeout) {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Start", "");

            lock (this.freeEvent) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Locked FreeEvent", "");
                lock (this) {
                    dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Locked this", "");
                    // A new resource is created only when none is free and the in-use count is
                    // below the limit. For example, with maxCount 2 and two borrowed, nothing is
                    // created, and the caller waits for a Dispose.
                    if (this.free.Count == 0 && this.inuse.Count < this.maxCount) {
                        try {
                            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Release(new PooledResource) start", "");
                            // The new resource is put into the free queue through Release, which
                            // also signals freeEvent, so the wait below returns at once.
                            this.Release(new PooledResource<TYPE, STATE>(this, this.CreateResouce()));
                            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Release(new PooledResource) end", "");
                        } catch (Exception e) {
                            dk.welvelio.Log.Logs.doTryLog("Kunne ikke oprette resource " + e.ToString(), dk.welvelio.Log.LogSeverity.Error);
                            return null;
                        }
                    }
                }

                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "freeEvent.WaitOne start", "");
                // The return value is ignored; the free count checked next decides the result.
                this.freeEvent.WaitOne(timeout);
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "FreeEvent.WaitOne end", "");
                lock (this) {
                    dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "locked this", "");
                    if (this.free.Count > 0) {
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "free.Dequeue start", "");
                        PooledResource<TYPE, STATE> res = this.free.Dequeue();
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "free.Dequeue end", "");
                        this.inuse.Add(res);
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Calling CheckFreeEvents", "");
                        this.CheckFreeEvents();
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Calling BeforeResourceIsUsed", "");
                        this.BeforeResourceIsUsed(res);
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Return result", "");
                        return res;
                    } else {
                        dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Get", "Return null", "");
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Closes free resources while the total is above maxCount. For example, with the limit
        /// lowered to 1, one borrowed and two free, both free ones are closed. It never touches
        /// borrowed resources.
        /// </summary>
        private void CheckMaxCount() {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckMaxCount", "Start", "");
            lock (this) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckMaxCount", "Locked this", "");
                while (this.free.Count > 0 && this.maxCount < this.free.Count + this.inuse.Count) {
                    dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckMaxCount", "Calling ReleaseResource", "");
                    this.ReleaseResource(this.free.Dequeue().Resource);
                    dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckMaxCount", "Calling CHeckFreeEvents", "");
                    this.CheckFreeEvents();
                }
            }
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckMaxCount", "End", "");
        }

        /// <summary>
        /// Internal because PooledResource.Dispose calls it. A resource not in the in-use set is
        /// still added to the free queue, unless it is already free, which is how Get adds new ones. The limit is checked
        /// before the events, so a resource that is closed at once never signals a waiter.
        /// </summary>
        internal void Release(PooledResource<TYPE, STATE> resource) {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "Start", "");
            lock (this) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "Locked this", "");
                if (resource == null) throw new Exception("Can't release null resource");
                if (!this.inuse.Remove(resource) && this.free.Contains(resource)) return;
                this.free.Enqueue(resource);
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "Calling CheckMaxCount", "");
                this.CheckMaxCount();
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "Calling CheckFreeEvents", "");
                this.CheckFreeEvents();
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "Calling AfterResourceIsUsed", "");
                this.AfterResourceIsUsed(resource);
            }
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Release", "End", "");
        }

        /// <summary>
        /// Makes freeEvent follow whether anything is free and allFreeEvent follow whether nothing
        /// is borrowed.
        /// </summary>
        private void CheckFreeEvents() {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckFreeEvents", "Start", "");
            lock (this) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckFreeEvents", "locked this", "");
                if (this.free.Count > 0) {
                    this.freeEvent.Set();
                } else {
                    this.freeEvent.Reset();
                }
                if (inuse.Count == 0) {
                    this.allFreeEvent.Set();
                } else {
                    this.allFreeEvent.Reset();
                }
            }
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "CheckFreeEvents", "End", "");
        }

        public WaitHandle AllFreeEvent { get { return this.allFreeEvent; } }

        /// <summary>
        /// The flag is true for free resources and false for borrowed ones. The action runs under
        /// the pool lock, so Get and Release on other threads wait until it finishes.
        /// </summary>
        public void ForEach(Action<PooledResource<TYPE, STATE>, bool> action) {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~1", "Start", "");
            lock (this) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~1", "Locked this", "");
                foreach (PooledResource<TYPE, STATE> res in this.free) {
                    action(res, true);
                    }
                foreach (PooledResource<TYPE, STATE> res in this.inuse) {
                    action(res, false);
                }
            }
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~1", "End", "");
        }

        public void ForEach(Action<PooledResource<TYPE, STATE>> action) {
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~2", "Start", "");
            lock (this) {
                dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~2", "Locked this", "");
                foreach (PooledResource<TYPE, STATE> res in this.free) {
                    action(res);
                }
                foreach (PooledResource<TYPE, STATE> res in this.inuse) {
                    action(res);
                }
            }
            dk.welvelio.Log.Logs.doTryLogState(this.GetType(), "Foreach ~2", "End", "");
        }

        protected virtual void AfterResourceIsUsed(PooledResource<TYPE, STATE> resource) {
        }
        protected virtual void BeforeResourceIsUsed(PooledResource<TYPE, STATE> resource) {
        }

    }

    /// <summary>
    /// Pool whose per-resource state is a ThreadSafeBool.
    /// </summary>
    public abstract class ResourcePool<TYPE> : ResourcePool<TYPE, ThreadSafeBool>, IResourcePool<TYPE>, IResourcePool<TYPE, ThreadSafeBool> {
        public ResourcePool(long maxCount) : base(maxCount) { }
    }

    /// <summary>
    /// Job built from delegates, each of which receives the SimpleJob itself. A callback that is
    /// left out stays null, and DelegatedJob receives null for it.
    /// </summary>
    public class SimpleJob: DelegatedJob<Object> {
        public SimpleJob(Object context, Action<SimpleJob> onInitialize, Action<SimpleJob> onExecute, Action<SimpleJob> onSuccess, Action<SimpleJob, Exception> onError, Action<SimpleJob> onCleanUp) {
            this.SetContexts(context, ConvertAction(onInitialize), ConvertAction(onExecute), ConvertAction(onSuccess), ConvertAction(onError), ConvertAction(onCleanUp));
        }
        
        public SimpleJob(Action<SimpleJob> onInitialize, Action<SimpleJob> onExecute, Action<SimpleJob> onSuccess, Action<SimpleJob, Exception> onError, Action<SimpleJob> onCleanUp) : this(null, onInitialize, onExecute, onSuccess, onError, onCleanUp) { 
        }
        
        public SimpleJob(Object context, Action<SimpleJob> onExecute, Action<SimpleJob> onSuccess, Action<SimpleJob, Exception> onError) : this(context, null, onExecute, onSuccess, onError, null) { 
        }
        
        public SimpleJob(Action<SimpleJob> onExecute, Action<SimpleJob> onSuccess, Action<SimpleJob, Exception> onError) : this(null, onExecute, onSuccess, onError) { 
        }
        
        /// <summary>
        /// Chains through the four-argument constructor, so success, error, initialize and clean-up
        /// are all null.
        /// </summary>
        public SimpleJob(Object context, Action<SimpleJob> onExecute) : this(context, onExecute, null, null) { 
        }

        
        public SimpleJob(Action<SimpleJob> onExecute) : this(null, null, onExecute, null, null, null) { 
        }
        
        
        /// <summary>
        /// Adapts a callback to DelegatedJob's signature and ignores the job it is given, passing
        /// this SimpleJob to the callback instead.
        /// </summary>
        private Action<DelegatedJob<Object>> ConvertAction(Action<SimpleJob> action) {
            if (action == null) return null;
            return delegate(DelegatedJob<Object> sj) { action(this); };
        }

        private Action<DelegatedJob<Object>, Exception> ConvertAction(Action<SimpleJob, Exception> action) {
            if (action == null) return null;
            return delegate(DelegatedJob<Object> sj, Exception e) { action(this, e); };
        }
    }

}
