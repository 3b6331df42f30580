using System;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    /// <summary>
    /// Built once on first Get and cached until Reset; the same instance is used as the lock for
    /// both.
    /// </summary>
    public class Lazy<T> {
        private bool created = false;
        private T cashed;
        private Func<T> create;

        public Lazy(Func<T> create) {
            this.create = create;
        }

        public T Get() {
            lock (this) {
                
                // A factory that throws leaves created false, so the next Get calls it again.
                if (!created || NeedsReset(cashed)) {
                    cashed = create();
                    created = true;
                }

            }
            // Read outside the lock, so a Reset from another thread may race with this return.
            return cashed;
        }

        /// <summary>
        /// Asked on each Get while a value is cached; true builds it again (LazyWithRefresh).
        /// </summary>
        protected virtual bool NeedsReset(T oldvalue) {
            return false;
        }

        public T Get(bool reset) {
            if (reset)
                Reset();
            return Get();
        }

        public Lazy<T> Reset() {
            lock (this) {
                created = false;
                cashed = default(T);
            }
            return this;
        }

        /// <summary>
        /// Lets a Lazy be used where a T is expected; each conversion calls Get.
        /// </summary>
        public static implicit operator T(Lazy<T> c) {
            return c.Get();
        }
    }
}
