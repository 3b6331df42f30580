/*
 * Adapts AbstractJob to a set of callbacks plus a context value, so a job can be built from
 * lambdas instead of a subclass. DoIt runs the optional initialize callback and then the execute
 * callback. Success and Error each run their optional callback and then the optional clean-up
 * callback. Every callback receives the job itself, through which it reads Context.
 */
using System;

namespace dk.dalvilix.Job
{
	public class DelegatedJob<CONTEXT_TYPE> : AbstractJob
	{
		private CONTEXT_TYPE context = default(CONTEXT_TYPE);
		private Action<DelegatedJob<CONTEXT_TYPE>> onInitialize = null;
		private Action<DelegatedJob<CONTEXT_TYPE>> onExecute = null;
		private Action<DelegatedJob<CONTEXT_TYPE>> onSuccess = null;
		private Action<DelegatedJob<CONTEXT_TYPE>, Exception> onError = null;
		private Action<DelegatedJob<CONTEXT_TYPE>> onCleanUp = null;

		public CONTEXT_TYPE Context => context;

		/// <summary>
		/// Leaves context at its default and all callbacks null. A subclass using this constructor
		/// must call SetContexts before DoIt, because onExecute is invoked without a check.
		/// </summary>
		protected DelegatedJob()
		{

		}

		public DelegatedJob(CONTEXT_TYPE context, Action<DelegatedJob<CONTEXT_TYPE>> onInitialize, Action<DelegatedJob<CONTEXT_TYPE>> onExecute, Action<DelegatedJob<CONTEXT_TYPE>> onSuccess, Action<DelegatedJob<CONTEXT_TYPE>, Exception> onError, Action<DelegatedJob<CONTEXT_TYPE>> onCleanUp) : this()
		{
			SetContexts(context, onInitialize, onExecute, onSuccess, onError, onCleanUp);
		}

		protected void SetContexts(CONTEXT_TYPE context, Action<DelegatedJob<CONTEXT_TYPE>> onInitialize, Action<DelegatedJob<CONTEXT_TYPE>> onExecute, Action<DelegatedJob<CONTEXT_TYPE>> onSuccess, Action<DelegatedJob<CONTEXT_TYPE>, Exception> onError, Action<DelegatedJob<CONTEXT_TYPE>> onCleanUp)
		{
			this.context = context;
			this.onInitialize = onInitialize;
			this.onExecute = onExecute;
			this.onSuccess = onSuccess;
			this.onError = onError;
			this.onCleanUp = onCleanUp;
		}

		public DelegatedJob(CONTEXT_TYPE context, Action<DelegatedJob<CONTEXT_TYPE>> onExecute, Action<DelegatedJob<CONTEXT_TYPE>> onSuccess, Action<DelegatedJob<CONTEXT_TYPE>, Exception> onError) : this(context, null, onExecute, onSuccess, onError, null)
		{
		}

		/// <summary>
		/// Context becomes default(CONTEXT_TYPE), which is null for reference types.
		/// </summary>
		public DelegatedJob(Action<DelegatedJob<CONTEXT_TYPE>> onExecute, Action<DelegatedJob<CONTEXT_TYPE>> onSuccess, Action<DelegatedJob<CONTEXT_TYPE>, Exception> onError) : this(default(CONTEXT_TYPE), onExecute, onSuccess, onError)
		{
		}

		public DelegatedJob(CONTEXT_TYPE context, Action<DelegatedJob<CONTEXT_TYPE>> onExecute) : this(context, onExecute, null, null)
		{
		}

		public DelegatedJob(Action<DelegatedJob<CONTEXT_TYPE>> onExecute) : this(default(CONTEXT_TYPE), null, onExecute, null, null, null)
		{

		}

		public override void DoIt()
		{
			if (onInitialize != null)
			{
				onInitialize(this);
			}
			// onExecute is called with no null check, so every constructor path must supply it.
			onExecute(this);
		}

		public override void Error(Exception e)
		{
			if (onError != null)
			{
				onError(this, e);
			}
			// Clean-up runs after the error callback, so that callback can still use whatever the
			// clean-up callback releases.
			CleanUp();
		}

		public override void Success()
		{
			if (onSuccess != null)
			{
				onSuccess(this);
			}
			// Same order on the success path: onSuccess first, then clean-up.
			CleanUp();
		}

		private void CleanUp()
		{
			if (onCleanUp != null)
			{
				onCleanUp(this);
			}
		}

	}
}
