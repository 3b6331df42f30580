/*
 * Counterpart to ActionExtensions for Func delegates of up to four arguments: it routes calls
 * through a synchronous or asynchronous executer and provides partial application. Sync bindings
 * return R directly, and async bindings return the executer's IAsyncRes<R>. Nested bindings are
 * for functions that already return IAsyncRes<R>; they go through AsyncNestedExec, so the caller
 * gets IAsyncRes<R> rather than IAsyncRes<IAsyncRes<R>>. P1 to P4 fix the parameter at that
 * position and return a function of the rest. The overloads taking every argument return a
 * parameterless function, and Ps forwards to them.
 */
using System;
using System.Runtime.CompilerServices;

namespace dk.dalvilix.Job
{
    public static class FuncExtensions
    {
        /// <summary>
        /// The executer is fixed at bind time, and each call returns whatever SyncExec returns for
        /// func.
        /// </summary>
        public static Func<R> BindSyncExecTo<R>(this Func<R> func, ISyncExecuter executer)
        {
            return () => executer.SyncExec<R>(func);
        }

        public static Func<T1, R> BindSyncExecTo<T1, R>(this Func<T1, R> func, ISyncExecuter executer)
        {
            return (t1) => executer.SyncExec(() => func(t1));
        }

        public static Func<T1, T2, R> BindSyncExecTo<T1, T2, R>(this Func<T1, T2, R> func, ISyncExecuter executer)
        {
            return (t1, t2) => executer.SyncExec(() => func(t1, t2));
        }

        public static Func<T1, T2, T3, R> BindSyncExecTo<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, ISyncExecuter executer)
        {
            return (t1, t2, t3) => executer.SyncExec(() => func(t1, t2, t3));
        }

        public static Func<T1, T2, T3, T4, R> BindSyncExecTo<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, ISyncExecuter executer)
        {
            return (t1, t2, t3, t4) => executer.SyncExec(() => func(t1, t2, t3, t4));
        }


        /// <summary>
        /// Each call returns the executer's IAsyncRes&lt;R&gt; for that invocation; arguments are
        /// captured per call, while force is fixed at bind time.
        /// </summary>
        public static Func<IAsyncRes<R>> BindAsyncExecTo<R>(this Func<R> func, IAsyncExecuter executer, bool force = false)
        {
            return () => executer.AsyncExec<R>(func, force);
        }

        public static Func<T1, IAsyncRes<R>> BindAsyncExecTo<T1, R>(this Func<T1, R> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1) => executer.AsyncExec(() => func(t1), force);
        }

        public static Func<T1, T2, IAsyncRes<R>> BindAsyncExecTo<T1, T2, R>(this Func<T1, T2, R> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2) => executer.AsyncExec(() => func(t1, t2), force);
        }

        public static Func<T1, T2, T3, IAsyncRes<R>> BindAsyncExecTo<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2, t3) => executer.AsyncExec(() => func(t1, t2, t3), force);
        }

        public static Func<T1, T2, T3, T4, IAsyncRes<R>> BindAsyncExecTo<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2, t3, t4) => executer.AsyncExec(() => func(t1, t2, t3, t4), force);
        }

        /// <summary>
        /// For functions that themselves start asynchronous work and return its handle.
        /// AsyncNestedExec receives the handle-producing function and yields a single-level
        /// IAsyncRes&lt;R&gt;.
        /// </summary>
        public static Func<IAsyncRes<R>> BindAsyncNestedExecTo<R>(this Func<IAsyncRes<R>> func, IAsyncExecuter executer, bool force = false)
        {
            return () => executer.AsyncNestedExec(func, force);
        }

        public static Func<T1, IAsyncRes<R>> BindAsyncNestedExecTo<T1, R>(this Func<T1, IAsyncRes<R>> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1) => executer.AsyncNestedExec(() => func(t1), force);
        }

        public static Func<T1, T2, IAsyncRes<R>> BindAsyncNestedExecTo<T1, T2, R>(this Func<T1, T2, IAsyncRes<R>> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2) => executer.AsyncNestedExec(() => func(t1, t2), force);
        }

        public static Func<T1, T2, T3, IAsyncRes<R>> BindAsyncNestedExecTo<T1, T2, T3, R>(this Func<T1, T2, T3, IAsyncRes<R>> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2, t3) => executer.AsyncNestedExec(() => func(t1, t2, t3), force);
        }

        public static Func<T1, T2, T3, T4, IAsyncRes<R>> BindAsyncNestedExecTo<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, IAsyncRes<R>> func, IAsyncExecuter executer, bool force = false)
        {
            return (t1, t2, t3, t4) => executer.AsyncNestedExec(() => func(t1, t2, t3, t4), force);
        }


        /// <summary>
        /// getExecuter is resolved on every call. A null answer falls back to
        /// NoExecuter.IgnoreExecuter, which never calls func and returns a successful result
        /// holding default(R), such as 0 for int, so a skipped call looks like one that returned
        /// the default.
        /// </summary>
        public static Func<IAsyncRes<R>> BindAsyncExecTo<R>(this Func<R> func, Func<IAsyncExecuter> getExecuter, bool force = false)
        {
            return () => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec<R>(() => func(), force);
        }

        public static Func<T1, IAsyncRes<R>> BindAsyncExecTo<T1, R>(this Func<T1, R> func, Func<IAsyncExecuter> getExecuter, bool force = false)
        {
            return (t1) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => func(t1), force);
        }

        public static Func<T1, T2, IAsyncRes<R>> BindAsyncExecTo<T1, T2, R>(this Func<T1, T2, R> func, Func<IAsyncExecuter> getExecuter, bool force = false)
        {
            return (t1, t2) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => func(t1, t2), force);
        }

        public static Func<T1, T2, T3, IAsyncRes<R>> BindAsyncExecTo<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, Func<IAsyncExecuter> getExecuter, bool force = false)
        {
            return (t1, t2, t3) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => func(t1, t2, t3), force);
        }

        public static Func<T1, T2, T3, T4, IAsyncRes<R>> BindAsyncExecTo<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, Func<IAsyncExecuter> getExecuter, bool force = false)
        {
            return (t1, t2, t3, t4) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => func(t1, t2, t3, t4), force);
        }

        [Obsolete("Obfuscation")]
        public static Func<R> Ps<T1, R>(this Func<T1, R> func, T1 t1)
        {
            // Forwards to the P1 overload that binds the only parameter.
            return P1(func, t1);
        }

        /// <summary>
        /// Binds the single argument now. For example, square.P1(3) returns a function that
        /// computes square(3) anew on each call, without caching the result.
        /// </summary>
        public static Func<R> P1<T1, R>(this Func<T1, R> func, T1 t1)
        {
            return () => func(t1);
        }

        /// <summary>
        /// Fixes the first parameter and leaves the second open. With sub = (a, b) =&gt; a - b,
        /// sub.P1(10) gives b =&gt; 10 - b, and calling that with 3 returns 7.
        /// </summary>
        public static Func<T2, R> P1<T1, T2, R>(this Func<T1, T2, R> func, T1 t1)
        {
            return (t2) => func(t1, t2);
        }

        /// <summary>
        /// Fixes the second parameter instead: sub.P2(1) gives a =&gt; a - 1, and calling that with
        /// 10 returns 9.
        /// </summary>
        public static Func<T1, R> P2<T1, T2, R>(this Func<T1, T2, R> func, T2 t2)
        {
            return (t1) => func(t1, t2);
        }

        [Obsolete("Obfuscation")]
        public static Func<R> Ps<T1, T2, R>(this Func<T1, T2, R> func, T1 t1, T2 t2)
        {
            // Forwards to the P2 overload that takes both values; the argument count selects it
            // over the one fixing only the second parameter.
            return P2(func, t1, t2);
        }

        /// <summary>
        /// Binds both arguments, so sub.P2(10, 1)() returns 9.
        /// </summary>
        public static Func<R> P2<T1, T2, R>(this Func<T1, T2, R> func, T1 t1, T2 t2)
        {
            return () => func(t1, t2);
        }

        /// <summary>
        /// The three- and four-parameter overloads follow the same rule: Pn fixes parameter n and
        /// keeps the others in their original order. For example, f.P2(b) on f(a, b, c) gives (a,
        /// c) =&gt; f(a, b, c).
        /// </summary>
        public static Func<T2, T3, R> P1<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, T1 t1)
        {
            return (t2, t3) => func(t1, t2, t3);
        }

        public static Func<T1, T3, R> P2<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, T2 t2)
        {
            return (t1, t3) => func(t1, t2, t3);
        }

        public static Func<T1, T2, R> P3<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, T3 t3)
        {
            return (t1, t2) => func(t1, t2, t3);
        }

        [Obsolete("Obfuscation")]
        public static Func<R> Ps<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, T1 t1, T2 t2, T3 t3)
        {
            return P3(func, t1, t2, t3);
        }

        /// <summary>
        /// Given all three values, P3 closes over every parameter; the matching Ps overload
        /// forwards here.
        /// </summary>
        public static Func<R> P3<T1, T2, T3, R>(this Func<T1, T2, T3, R> func, T1 t1, T2 t2, T3 t3)
        {
            return () => func(t1, t2, t3);
        }

        public static Func<T2, T3, T4, R> P1<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T1 t1)
        {
            return (t2, t3, t4) => func(t1, t2, t3, t4);
        }

        public static Func<T1, T3, T4, R> P2<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T2 t2)
        {
            return (t1, t3, t4) => func(t1, t2, t3, t4);
        }

        public static Func<T1, T2, T4, R> P3<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T3 t3)
        {
            return (t1, t2, t4) => func(t1, t2, t3, t4);
        }

        public static Func<T1, T2, T3, R> P4<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T4 t4)
        {
            return (t1, t2, t3) => func(t1, t2, t3, t4);
        }

        [Obsolete("Obfuscation")]
        public static Func<R> Ps<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T1 t1, T2 t2, T3 t3, T4 t4)
        {
            return P4(func, t1, t2, t3, t4);
        }

        /// <summary>
        /// Four-parameter form that binds every argument; the last Ps overload forwards here.
        /// </summary>
        public static Func<R> P4<T1, T2, T3, T4, R>(this Func<T1, T2, T3, T4, R> func, T1 t1, T2 t2, T3 t3, T4 t4)
        {
            return () => func(t1, t2, t3, t4);
        }

    }
}
