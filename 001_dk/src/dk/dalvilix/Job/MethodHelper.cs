/*
 * Returns the MethodInfo behind a delegate: VMethod for Action shapes and Method for Func shapes,
 * each with up to four parameters. The extra arguments are never read. They only let T1 to T4 be
 * inferred, which decides which overload of a method group is converted; for example,
 * MethodHelper.VMethod(Save, 0) picks Save(int) over Save(string).
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace dk.dalvilix.Job
{
    public static class MethodHelper
    {
        public static MethodInfo VMethod(Action a)
        {
            return a.Method;
        }

        public static MethodInfo VMethod<T1>(Action<T1> a, T1 unused1)
        {
            return a.Method;
        }

        public static MethodInfo VMethod<T1, T2>(Action<T1, T2> a, T1 unused1, T2 unused2)
        {
            return a.Method;
        }

        public static MethodInfo VMethod<T1, T2, T3>(Action<T1, T2, T3> a, T1 unused1, T2 unused2, T3 unused3)
        {
            return a.Method;
        }

        public static MethodInfo VMethod<T1, T2, T3, T4>(Action<T1, T2, T3, T4> a, T1 unused1, T2 unused2, T3 unused3, T4 unused4)
        {
            return a.Method;
        }

        /// <summary>
        /// Needs no dummy values, since the only type parameter is R, taken from the delegate's
        /// return type.
        /// </summary>
        public static MethodInfo Method<R>(Func<R> f)
        {
            return f.Method;
        }

        public static MethodInfo Method<T1, R>(Func<T1, R> f, T1 unused1)
        {
            return f.Method;
        }

        public static MethodInfo Method<T1, T2, R>(Func<T1, T2, R> f, T1 unused1, T2 unused2)
        {
            return f.Method;

        }
        public static MethodInfo Method<T1, T2, T3, R>(Func<T1, T2, T3, R> f, T1 unused1, T2 unused2, T3 unused3)
        {
            return f.Method;
        }
        public static MethodInfo Method<T1, T2, T3, T4, R>(Func<T1, T2, T3, T4, R> f, T1 unused1, T2 unused2, T3 unused3, T4 unused4)
        {
            return f.Method;
        }

    }
}
