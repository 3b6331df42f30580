/*
 * Turns any value into a Func that returns it. That shape fits the Func<IAsyncExecuter> overloads
 * of the bind extensions.
 */
using System;
using System.Linq.Expressions;

namespace dk.dalvilix.Job
{
    public static class GeneralExtensions
    {
        public static Func<T> GetSelfAsProvider<T>(this T self)
        {
            return () => self;
        }
    }
}
