/*
 * Declares TaskCallback, which takes a Task, and ITask, whose nextCallAfter returns a later time
 * and whose call runs the task.
 */
using System;

namespace dk.dalvilix.Util
{
  public delegate void TaskCallback(Task sender);

  public interface ITask
  {

    DateTime nextCallAfter(DateTime dt);
    void call();

  }
}
