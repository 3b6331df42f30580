using System;

namespace dk.dalvilix.Job
{
    public static class IAsyncResExtentions
    {
        // handler becomes bound in context AND executer is retreived when called through the contract
        // In this way the context for the handler will be captured at called time.
        public static IAsyncRes<T> OnFinished<T>(this IAsyncRes<T> asyncRes, Action<Object,T,Exception> handler, IAsyncExecuter executer)
        {
            // Captures the executer's provider now, so the handler is dispatched through that
            // executer when the result finishes, not on the thread that completes it.
            return OnFinished<T>(asyncRes, handler, executer.GetSelfAsProvider());
        }

        public static IAsyncRes<T> OnSuccess<T>(this IAsyncRes<T> asyncRes, Action<Object, T> handler, IAsyncExecuter executer)
        {
            return OnSuccess<T>(asyncRes, handler, executer.GetSelfAsProvider());
        }

        public static IAsyncRes<T> OnError<T>(this IAsyncRes<T> asyncRes, Action<Object, Exception> handler, IAsyncExecuter executer)
        {
            return OnError<T>(asyncRes, handler, executer.GetSelfAsProvider());
        }

        // handler becomes bound in context BUT executer is used when called through the contract
        // This can be used if the bound context is not to be regarded as the context of this executer.
        public static IAsyncRes<T> OnFinished<T>(this IAsyncRes<T> asyncRes, Action<Object, T, Exception> handler, Func<IAsyncExecuter> getExecuter)
        {
            // The executer is fetched through getExecuter only when the result finishes, not when
            // the handler is attached.
            asyncRes.finished += (sender, result, error) => handler.BindAsyncExecTo<Object,T,Exception>(getExecuter, false)(sender, result, error);
            return asyncRes;
        }

        public static IAsyncRes<T> OnSuccess<T>(this IAsyncRes<T> asyncRes, Action<Object, T> handler, Func<IAsyncExecuter> getExecuter)
        {
            // Success and failure are told apart only by a null error; a failed result with a null
            // exception would reach the success handler.
            return asyncRes.OnFinished((sender, result, error) => { if (error == null) handler(sender, result); }, getExecuter);
        }

        public static IAsyncRes<T> OnError<T>(this IAsyncRes<T> asyncRes, Action<Object, Exception> handler, Func<IAsyncExecuter> getExecuter)
        {
            return asyncRes.OnFinished((sender, result, error) => { if (error != null) handler(sender, error); }, getExecuter);
        }

        // handler is called without any context
        public static IAsyncRes<T> OnFinished<T>(this IAsyncRes<T> asyncRes, Action<Object, T, Exception> handler)
        {
            // Runs on whichever thread raises finished, or at once on the attaching thread if the
            // result is already set.
            asyncRes.finished += (sender, result, error) => handler(sender, result, error);
            return asyncRes;
        }

        public static IAsyncRes<T> OnSuccess<T>(this IAsyncRes<T> asyncRes, Action<Object, T> handler)
        {
            return asyncRes.OnFinished((sender, result, error) => { if (error == null) handler(sender, result); });
        }

        public static IAsyncRes<T> OnError<T>(this IAsyncRes<T> asyncRes, Action<Object, Exception> handler)
        {
            return asyncRes.OnFinished((sender, result, error) => { if (error != null) handler(sender, error); });
        }

        /// <summary>
        /// Provides an awaitable asyncres, that is the same type as its parameter.
        /// Which means that it "allways" succeeds, even if its parameter does not. 
        /// </summary>
        public static IAsyncRes<T> Nested<T>(this IAsyncRes<IAsyncRes<T>> self)
        {
            // The outer result completes only when the inner one does, so callers can await one
            // level instead of two.
            return new NestedAsyncRes<T>(self);
        }

    }
}
