using System;

namespace dk.dalvilix.util
{
    /// <summary>
    /// Runs a piece of work when asked once the interval has passed since it last ran (or since
    /// construction); calls in between are ignored. Thread-safe: of callers arriving together one
    /// runs it.
    /// </summary>
    public class DoWorkAtMostEvery
    {
        private readonly Action work;
        private readonly int milliseconds;
        private long lastRunTicks;
        private readonly object synchRoot = new object();

        public DoWorkAtMostEvery(Action work, int milliseconds)
        {
            this.work = work;
            this.milliseconds = milliseconds;
            this.lastRunTicks = DateTime.UtcNow.Ticks;
        }

        public void DoWorkIfItIsTime()
        {
            lock (synchRoot)
            {
                long now = DateTime.UtcNow.Ticks;
                if (now - lastRunTicks < milliseconds * TimeSpan.TicksPerMillisecond)
                    return;
                lastRunTicks = now;
            }
            work();
        }
    }
}
