/*
 * Queue that adds an Enqueue overload taking an IComparable priority.
 */
using System;

namespace dk.dalvilix.Job
{
  public interface IPriorityQueue<TValue, TPriority> : IQueue<TValue> where TPriority : IComparable
  {
    bool Enqueue(TValue val, TPriority pri);
  }
}
