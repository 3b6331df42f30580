using System.Threading;

namespace dk.dalvilix.Job
{
    public class ThreadSafeLong
    {
        private long value;

        public ThreadSafeLong() : this(0) { }

        public ThreadSafeLong(long value)
        {
            this.value = value;
        }

        public long Value { get { return Interlocked.Read(ref this.value); } }

        /// <summary>
        /// Returns the new value.
        /// </summary>
        public long Increment()
        {
            return Interlocked.Increment(ref this.value);
        }

        public long Decrement()
        {
            return Interlocked.Decrement(ref this.value);
        }
    }
}
