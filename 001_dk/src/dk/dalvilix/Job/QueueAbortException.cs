using System;

namespace dk.dalvilix.Job
{
    /// <summary>
    /// Thrown by a terminated queue, and given to the jobs it drops.
    /// </summary>
    public class QueueAbortException : Exception
    {
        public QueueAbortException() : base("The queue is terminated") { }
    }
}
