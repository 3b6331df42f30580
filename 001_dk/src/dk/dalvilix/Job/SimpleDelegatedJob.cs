/*
 * A DelegatedJob with an untyped object context, whose second constructor lets the execute
 * callback take a SimpleDelegatedJob directly.
 */
using System;

namespace dk.dalvilix.Job
{
    public class SimpleDelegatedJob : DelegatedJob<object>
    {
        private static Action <DelegatedJob<object>> CastAction(Action<SimpleDelegatedJob> sa)
        {
            // The adapted callback is only called by DoIt with the job itself, so the as-cast
            // yields this SimpleDelegatedJob rather than null.
            return j => sa(j as SimpleDelegatedJob);
        }

        public SimpleDelegatedJob(Action<DelegatedJob<object>> onExecute) : base(onExecute)
        { }

        public SimpleDelegatedJob(object context, Action<SimpleDelegatedJob> onExecute)
          :  base(context, CastAction(onExecute))
        { }
    }
}
