using System;

namespace dk.dalvilix.Job
{
    /// <summary>
    /// Base of the queue's jobs: subclasses give the work and its outcome handlers; termination only
    /// raises the flag, so it may be called under the queue's lock.
    /// </summary>
    public abstract class AbstractJob : IJob
    {
        private ThreadSafeBool terminated = new ThreadSafeBool(false);

        public bool Terminated { get { return this.terminated.Value; } }

        public void DoTerminate()
        {
            this.terminated.Value = true;
        }

        public abstract void DoIt();
        public abstract void Error(Exception e);
        public abstract void Success();
    }
}
