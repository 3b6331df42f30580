/*
 * Basic queue: a long Count, IsEmpty, Dequeue, and an Enqueue that returns a bool.
 */
namespace dk.dalvilix.Job
{
  public interface IQueue<TValue>
  {

    long Count { get; }

    bool IsEmpty { get; }

    TValue Dequeue();

    bool Enqueue(TValue val);
  }
}
