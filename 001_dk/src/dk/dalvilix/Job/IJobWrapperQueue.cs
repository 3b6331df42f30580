/*
 * Receives notifications when a wrapped job is queued, when it starts and when it ends.
 */
namespace dk.dalvilix.Job
{
  public interface IJobWrapperQueue<T>
  {
    void jobQueued(JobWrapper<T> jobWrapper);
    void jobStarted(JobWrapper<T> jobWrapper);
    void jobEnded(JobWrapper<T> jobWrapper);
  }
}
