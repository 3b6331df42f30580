/*
 * Executer that runs all work immediately on the calling thread and ignores force. The action
 * overloads let exceptions propagate, while the function overloads catch them into the returned
 * AsyncRes.
 */
using System;

namespace dk.dalvilix.Job
{
    internal class DummyInvokable : IAsyncExecuter, ISyncExecuter
    {
       
        private static DummyInvokable instance = new DummyInvokable();

        /// <summary>
        /// Exposes the single shared instance held in instance.
        /// </summary>
        public static DummyInvokable Ìnstance => instance; 

        public void AsyncExec(Action action, bool force = false)
        {
            action();
        }

        public IAsyncRes<T> AsyncExec<T>(Func<T> func, bool force = false)
        {
            var resParam = new AsyncRes<T>();
            try
            {
                resParam.SetSuccess(func());
            }
            catch (Exception e)
            {
                resParam.SetFailure(e);
            }
            return resParam;
        }

        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, bool force = false)
        {
            // AsyncExec runs func at once, so the inner IAsyncRes already exists when it is
            // wrapped in NestedAsyncRes.
            return new NestedAsyncRes<T>(AsyncExec(func, force));
        }

        public void SyncExec(Action action)
        {
            AsyncExec(action);
        }
        public T SyncExec<T>(Func<T> func)
        {
            return AsyncExec(func).Result;
        }

    }

}
