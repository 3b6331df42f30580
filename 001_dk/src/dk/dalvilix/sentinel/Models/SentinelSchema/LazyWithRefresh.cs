/*
 * Lazy values that are thrown away and rebuilt on a timer. Each NeedsReset check gives the
 * DoWorkAtMostEvery throttle a chance to run Refresh, which calls Reset. The async variant allows
 * that only once the previous result has completed.
 */
using System;
using dk.dalvilix.Job;
using dk.dalvilix.util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class LazyWithRefresh<T> : Lazy<T> {
        DoWorkAtMostEvery RefreshIfTime; 

        public LazyWithRefresh(Func<T> create,int refresheveryms) : base(create) {
            RefreshIfTime = new DoWorkAtMostEvery(Refresh, refresheveryms);
        }

        void Refresh()  {
            Reset();
        }

        /// <summary>
        /// Always returns false, because any reset happens as a side effect of the throttle.
        /// </summary>
        protected override bool NeedsReset(T oldvalue) {
            RefreshIfTime.DoWorkIfItIsTime();
            return false;
        }
    }

    public class LazyAsyncWithRefresh<T> : LazyWithRefresh<IAsyncRes<T>> {

        public LazyAsyncWithRefresh(Func<IAsyncRes<T>> create, int refresheveryms) : base(create, refresheveryms) { }

        protected override bool NeedsReset(IAsyncRes<T> oldvalue) {
            // reset should always wait until Value is available 
            // otherwise a caller might be accessing a Null Value 
            if (oldvalue != null && !oldvalue.AsyncWaitHandle.WaitOne(1)) return false;
            // Reached when there is no old value or its wait handle signals within 1 ms.
            return base.NeedsReset(oldvalue);
        }
    }
}
