/*
 * Defines NotExecuted and NoExecuter, an executer that never runs the work it is given. In ignore
 * mode it drops actions and answers functions with default(T), reported as success for async
 * calls. In fail mode it throws NotExecuted from the action and sync overloads, and returns a
 * failed AsyncRes from the async function overload. IgnoreExecuter and FailExecuter are shared
 * instances of the two modes.
 */
using System;

namespace dk.dalvilix.Job
{
    public class NotExecuted : Exception
    {
        public override string Message => "Not Executed";
    }

    public class NoExecuter : IAsyncExecuter, ISyncExecuter
    {
        public static NoExecuter IgnoreExecuter = new NoExecuter(true);
        public static NoExecuter FailExecuter = new NoExecuter(false);
        private bool ignore;

        public NoExecuter(bool ignore = true)
        {
            this.ignore = ignore;
        }

        public void AsyncExec(Action action, bool force = false)
        {
            if (!ignore)
            {
                throw new NotExecuted();
            }
        }

        public IAsyncRes<T> AsyncExec<T>(Func<T> func, bool force = false)
        {
            var resParam = new AsyncRes<T>();
            if (!ignore)
            {
                resParam.SetFailure(new NotExecuted());
            }
            else
            {
                resParam.SetSuccess(default(T));
            }
            return resParam;
        }

        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, bool force = false)
        {
            // The inner func is never called. In ignore mode the wrapped value is
            // default(IAsyncRes<T>), which is null.
            return new NestedAsyncRes<T>(AsyncExec(func));
        }

        public void SyncExec(Action action)
        {
            if (!ignore)
            {
                throw new NotExecuted();
            }
        }

        public T SyncExec<T>(Func<T> func)
        {
            if (!ignore)
            {
                throw new NotExecuted();
            }
            return default(T);
        }
    }

}
