using System.Threading;

namespace dk.dalvilix.Job
{
    public class ThreadSafeBool
    {
        private int value;

        public ThreadSafeBool() : this(false) { }

        public ThreadSafeBool(bool value)
        {
            this.value = value ? 1 : 0;
        }

        public bool Value
        {
            get { return Interlocked.CompareExchange(ref this.value, 0, 0) == 1; }
            set { Interlocked.Exchange(ref this.value, value ? 1 : 0); }
        }

        /// <summary>
        /// Sets the value and tells whether this call changed it.
        /// </summary>
        public bool TrySet(bool value)
        {
            int v = value ? 1 : 0;
            return Interlocked.Exchange(ref this.value, v) != v;
        }
    }
}
