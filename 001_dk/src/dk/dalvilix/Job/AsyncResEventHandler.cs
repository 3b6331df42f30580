/*
 * Completion handler that passes the sender, a typed result and an Exception.
 */
using System;

namespace dk.dalvilix.Job
{

  public delegate void AsyncResEventHandler<T> (object sender, T result, Exception error);

}
