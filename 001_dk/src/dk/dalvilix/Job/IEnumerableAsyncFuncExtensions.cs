/*
 * Turns a list of deferred asynchronous calls into one deferred call that runs them strictly one
 * after another. It folds each outcome, through a caller-supplied merge function, into shared
 * result and error holders. The merge returns whether to go on; when it says stop or the calls run
 * out, the merged values complete the combined result. Sequential builds a chain of actions in
 * advance, while Sequential2 advances an enumerator from each completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace dk.dalvilix.Job
{
    public static class IEnumerableAsyncFuncExtensions
    {
        /// <summary>
        /// Combines results using an ordering
        /// </summary>
        public static Func<IAsyncRes<TR>> Sequential<TR, R>(
            this IEnumerable<Func<IAsyncRes<R>>> self,
            Func<ThreadSafeReference<TR>, ThreadSafeReference<Exception>, R, Exception, Boolean> MergeResultAndReturnContinue)
        {

            return () =>
            {
                var self_async_res = new AsyncRes<TR>();
                var res = new ThreadSafeReference<TR>();
                var err = new ThreadSafeReference<Exception>();

                // linkup calls to be chained
                Action nextCall = null;
                // Walking backwards lets each action capture its successor: for calls A, B, C the
                // loop wraps C with no successor, then B pointing to C, then A pointing to B,
                // leaving nextCall as A.
                foreach (var x in self.Reverse())
                {
                    Action callee = nextCall;
                    nextCall = x.OnFinished((s, r, e) =>
                    {
                        // The last call has no successor, so its outcome ends the run even if the
                        // merge asks to continue.
                        if (MergeResultAndReturnContinue(res, err, r, e) && callee != null)
                        { callee(); }
                        else
                        {
                            self_async_res.SetResult(res.Value, err.Value);
                        }
                    });
                }

                // start execution if there where any calls
                if (nextCall != null) // there it at least one operation
                {
                    nextCall();
                }
                else
                {
                    // An empty list fails without calling the merge function.
                    self_async_res.SetFailure(new Exception("No data"));
                }

                return self_async_res;
            };
        }

        public static Func<IAsyncRes<TR>> Sequential2<TR,R>(this IEnumerable<Func<IAsyncRes<R>>> self, Func<ThreadSafeReference<TR>, ThreadSafeReference<Exception>, R, Exception, Boolean> MergeResultAndReturnContinue)
        {
            return () => Sequential2Start(self, MergeResultAndReturnContinue);
        }

        private static IAsyncRes<TR> Sequential2Start<TR,R>(IEnumerable<Func<IAsyncRes<R>>> self, Func<ThreadSafeReference<TR>, ThreadSafeReference<Exception>, R, Exception, Boolean> MergeResultAndReturnContinue)
        {
            var all_data_result = new AsyncRes<TR>();
            var mergedResult = new ThreadSafeReference<TR>();
            var mergedException = new ThreadSafeReference<Exception>();

            // The first step merges default(R) and a null error before any call runs, so an empty
            // list completes with whatever that single merge leaves rather than failing.
            Sequential2Next(self.GetEnumerator(), default(R), null, mergedResult, mergedException, all_data_result, MergeResultAndReturnContinue);

            return all_data_result;
        }

        private static void Sequential2Next<TR,R>(IEnumerator<Func<IAsyncRes<R>>> enumerator, R lastresult, Exception lastException, ThreadSafeReference<TR> mergedResult, ThreadSafeReference<Exception> mergedException, AsyncRes<TR> totalResult, Func<ThreadSafeReference<TR>, ThreadSafeReference<Exception>, R, Exception, Boolean> MergeResultAndReturnContinue)
        {
            // MoveNext runs before the merge, so the enumerator has already advanced when the
            // merge decides to stop.
            var next = enumerator.MoveNext();

            // TR. If MovedNext returns false current object becomes invalid
            // so the current object should only be dereferenced if MoveNext returns true.
            if (MergeResultAndReturnContinue(mergedResult, mergedException, lastresult, lastException) && next)
            {
                enumerator.Current().OnFinished((s, r, e) => Sequential2Next(enumerator, r, e, mergedResult, mergedException, totalResult, MergeResultAndReturnContinue));
            }
            else
            {
                totalResult.SetResult(mergedResult.Value, mergedException.Value);
            }
        }

        /// <summary>
        /// Each run of the returned action calls the function anew and attaches the handler to that
        /// new result.
        /// </summary>
        public static Action OnFinished<R>(this Func<IAsyncRes<R>> self, Action<Object,R,Exception> onfinished)
        {
            return () => self().OnFinished(onfinished);
        }
    }
}
