using System;

namespace dk.dalvilix.Job
{
    /// <summary>
    /// Decorates a job so that its queue hears when it starts and ends; termination passes straight
    /// through to the wrapped job.
    /// </summary>
    public class JobWrapper<T> : IJob
    {
        private IJobWrapperQueue<T> queue;

        public IJob Job { get; private set; }

        public JobWrapper(IJobWrapperQueue<T> queue, IJob job)
        {
            this.queue = queue;
            this.Job = job;
        }

        public void DoIt()
        {
            this.queue.jobStarted(this);
            this.Job.DoIt();
        }

        public void Error(Exception e)
        {
            try
            {
                this.Job.Error(e);
            }
            finally
            {
                this.queue.jobEnded(this);
            }
        }

        public void Success()
        {
            try
            {
                this.Job.Success();
            }
            finally
            {
                this.queue.jobEnded(this);
            }
        }

        public bool Terminated { get { return this.Job.Terminated; } }

        public void DoTerminate()
        {
            this.Job.DoTerminate();
        }
    }
}
