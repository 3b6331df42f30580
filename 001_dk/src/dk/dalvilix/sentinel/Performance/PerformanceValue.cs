/*
 * Collects statistics for one named measurement: count, min, max, sum, and a time-weighted sum.
 * The time-weighted sum is built from the milliseconds between successive SetValue calls. Dump
 * logs these statistics together with rates per second over the time since construction. All state
 * is guarded by the instance's own lock. An overflow of the sum stops any further recording.
 */
using dk.welvelio.Log;
using System;
using System.Diagnostics;

namespace dk.dalvilix.sentinel.Performance
{
    public class PerformanceValue : IPerformanceValue
    {
        public PerformanceValue(String name)
        {
            stopWatch = Stopwatch.StartNew();
            this.name = name;
        }

        public String name;
        private Stopwatch stopWatch;
        /// <summary>
        /// Once set, it is never cleared; every later SetValue is ignored and Dump logs only the
        /// overflow notice.
        /// </summary>
        private bool overflow = false;

        private long count = 0;
        /// <summary>
        /// These sentinels make the first value become both min and max.
        /// </summary>
        private long max = long.MinValue;
        private long min = long.MaxValue;
        private long value = 0;
        private long sum = 0;
        private long lastelapsed = 0;
        private double valuexsec = 0;
        private double sumxsec = 0;


        public void SetValue(long value, bool onlyIfChanged)
        {
            lock(this)
            {
                if (overflow)
                    return;

                // value starts at 0, so a first call with onlyIfChanged and 0 is skipped.
                if (onlyIfChanged && this.value == value)
                    return;

                try
                {

                  
                    var elapsed = stopWatch.ElapsedMilliseconds;
                    // Weights the value by the milliseconds since the previous call, or since
                    // construction for the first call: previous call at 1000 ms, now 3500 ms,
                    // value 4 gives 2500 * 4 / 1000 = 10.
                    valuexsec = (elapsed - lastelapsed) * value / 1000D;

                    lastelapsed = elapsed;

                    sumxsec += valuexsec;
                    this.value = value;

                    // Re-enters the monitor already held by this thread; Monitor locks are
                    // reentrant, so this does not block.
                    lock(this)
                    {
                        if (max < value)
                            max = value;

                        if (min > value)
                            min = value;

                        // Only the sum is checked. By the time it overflows, value, valuexsec,
                        // sumxsec, max and min already include this call, but count does not.
                        sum = checked(sum + value);
                        count = count + 1;
                    }
                }
                catch (OverflowException x)
                {
                    overflow=true;
                }
            }
        }                        

        public void SetValue(long value)
        {
            SetValue (value, false);
        }

        public void Dump()
        {
            lock(this )
            {
                if (overflow)
                {
                    Logs.doTryLog(name + "overflow", LogSeverity.Important);
                    return;
                }

                if (count == 0)
                {
                    Logs.doTryLog(name + "ingen data", LogSeverity.Important);
                    return;
                }

                var dur = stopWatch.ElapsedMilliseconds;

                // Time-weighted average value over the run: sumxsec 10 after 5000 ms gives 10 /
                // 5000 * 1000 = 2.
                var realtimeAvgPerSec = ((dur == 0) ? 0 : (sumxsec / ((double)dur)) * 1000);
                // dur is 0 only if Dump runs within the first millisecond; the rates are then
                // reported as 0.
                var sumPerSec = ((double)(dur == 0 ? 0 : (double)((double)sum/(dur))* 1000));
                var countPerSec = ((double)(dur == 0 ? 0 : (double)((double)count / (dur)) * 1000));

                var avg = (count == 0 ? 0 : ((double)sum / (count)));
                Logs.doTryLog(String.Format("{0,-50}: count={1,10}, min={2,10}, max={3,10}, sum={4,10}, avg={5,20}, count/s={6,20}, sum/s={7,20}, realtimeavg={8,20}, duration={9,10} ms", name, count, min, max, sum, avg, countPerSec, sumPerSec, realtimeAvgPerSec, dur), LogSeverity.Important);
            }
        }
    }
}
