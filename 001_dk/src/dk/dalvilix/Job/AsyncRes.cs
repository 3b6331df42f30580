using System;
using System.Threading;

namespace dk.dalvilix.Job
{
    /// <summary>
    /// Result that its producer sets by hand with SetSuccess, SetFailure or SetResult; the first set
    /// counts and later ones are ignored. Handlers added after it is set are called at once.
    /// </summary>
    public class AsyncRes<T> : IAsyncRes<T>, IAsyncEvent<T>
    {
        private T result;
        private Exception error;
        private AsyncResEventHandler<T> f;
        private LazyManualResetEvent asyncWaitHandle = new LazyManualResetEvent(false);

        public event AsyncResEventHandler<T> finished
        {
            add
            {
                lock (this)
                {
                    this.f += value;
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

        public AsyncRes<T> SetSuccess(T result)
        {
            return this.SetResult(result, null);
        }

        public AsyncRes<T> SetFailure(Exception error)
        {
            return this.SetResult(default(T), error);
        }

        public AsyncRes<T> SetResult(T result, Exception error)
        {
            AsyncResEventHandler<T> handlers;
            lock (this)
            {
                if (this.asyncWaitHandle.IsSet) { return this; }
                this.result = result;
                this.error = error;
                this.asyncWaitHandle.Set();
                handlers = this.f;
            }
            if (handlers != null) { handlers(this, result, error); }
            return this;
        }

        public WaitHandle AsyncWaitHandle { get { return this.asyncWaitHandle; } }

        /// <summary>
        /// Waits until the result is set, then gives it or throws the stored error.
        /// </summary>
        public T Result
        {
            get
            {
                if (!this.asyncWaitHandle.IsSet) { this.AsyncWaitHandle.WaitOne(); }
                if (this.error != null) { throw this.error; }
                return this.result;
            }
        }

        public static explicit operator T(AsyncRes<T> inst)
        {
            return inst.Result;
        }
    }
}
