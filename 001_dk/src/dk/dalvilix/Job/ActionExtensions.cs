/*
 * Wraps Action delegates of up to four arguments so that calling the wrapper hands the work to an
 * executer instead of running it directly, and pre-binds arguments into parameterless actions.
 * Arguments are captured when the wrapper is called and closed into a new parameterless lambda
 * before being passed on, so the executer only ever receives a plain Action. Ps and the bind
 * methods combine, for example handler.Ps(x).BindAsyncExecTo(exec).
 */
using System;

namespace dk.dalvilix.Job
{
	public static class ActionExtensions
	{
		/// <summary>
		/// The executer is fixed at bind time, and each call of the returned action goes through
		/// SyncExec, so thread and exception handling are decided by the executer.
		/// </summary>
		public static Action BindSyncExecTo(this Action action, ISyncExecuter executer)
		{
			return () => executer.SyncExec(action);
		}

		public static Action<T1> BindSyncExecTo<T1>(this Action<T1> action, ISyncExecuter executer)
		{
			return (t1) => executer.SyncExec(() => action(t1));
		}

		public static Action<T1, T2> BindSyncExecTo<T1, T2>(this Action<T1, T2> action, ISyncExecuter executer)
		{
			return (t1, t2) => executer.SyncExec(() => action(t1, t2));
		}

		public static Action<T1, T2, T3> BindSyncExecTo<T1, T2, T3>(this Action<T1, T2, T3> action, ISyncExecuter executer)
		{
			return (t1, t2, t3) => executer.SyncExec(() => action(t1, t2, t3));
		}

		public static Action<T1, T2, T3, T4> BindSyncExecTo<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> action, ISyncExecuter executer)
		{
			return (t1, t2, t3, t4) => executer.SyncExec(() => action(t1, t2, t3, t4));
		}

		/// <summary>
		/// force is captured when binding and passed unchanged on every call; its meaning belongs
		/// to the executer.
		/// </summary>
		public static Action BindAsyncExecTo(this Action action, IAsyncExecuter executer, bool force = false)
		{
			return () => executer.AsyncExec(action, force);
		}

		public static Action<T1> BindAsyncExecTo<T1>(this Action<T1> action, IAsyncExecuter executer, bool force = false)
		{
			return (t1) => executer.AsyncExec(() => action(t1), force);
		}

		public static Action<T1, T2> BindAsyncExecTo<T1, T2>(this Action<T1, T2> action, IAsyncExecuter executer, bool force = false)
		{
			return (t1, t2) => executer.AsyncExec(() => action(t1, t2), force);
		}

		public static Action<T1, T2, T3> BindAsyncExecTo<T1, T2, T3>(this Action<T1, T2, T3> action, IAsyncExecuter executer, bool force = false)
		{
			return (t1, t2, t3) => executer.AsyncExec(() => action(t1, t2, t3), force);
		}

		public static Action<T1, T2, T3, T4> BindAsyncExecTo<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> action, IAsyncExecuter executer, bool force = false)
		{
			return (t1, t2, t3, t4) => executer.AsyncExec(() => action(t1, t2, t3, t4), force);
		}

		/// <summary>
		/// getExecuter is called again on every invocation rather than once at bind time, so the
		/// wrapper follows whichever executer it currently returns. A null answer falls back to
		/// NoExecuter.IgnoreExecuter, whose AsyncExec drops the action without running it.
		/// </summary>
		public static Action BindAsyncExecTo(this Action action, Func<IAsyncExecuter> getExecuter, bool force = false)
		{
			return () => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(action, force);
		}

		public static Action<T1> BindAsyncExecTo<T1>(this Action<T1> action, Func<IAsyncExecuter> getExecuter, bool force = false)
		{
			return (t1) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => action(t1), force);
		}

		public static Action<T1, T2> BindAsyncExecTo<T1, T2>(this Action<T1, T2> action, Func<IAsyncExecuter> getExecuter, bool force = false)
		{
			return (t1, t2) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => action(t1, t2), force);
		}

		public static Action<T1, T2, T3> BindAsyncExecTo<T1, T2, T3>(this Action<T1, T2, T3> action, Func<IAsyncExecuter> getExecuter, bool force = false)
		{
			return (t1, t2, t3) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => action(t1, t2, t3), force);
		}

		public static Action<T1, T2, T3, T4> BindAsyncExecTo<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> action, Func<IAsyncExecuter> getExecuter, bool force = false)
		{
			return (t1, t2, t3, t4) => (getExecuter() ?? NoExecuter.IgnoreExecuter).AsyncExec(() => action(t1, t2, t3, t4), force);
		}

		/// <summary>
		/// Binds t1 now. The value given here, or the reference for a reference type, is used each
		/// time the returned action runs, so log.Ps("a") calls log("a").
		/// </summary>
		public static Action Ps<T1>(this Action<T1> action, T1 t1)
		{
			return () => action(t1);
		}

		public static Action Ps<T1, T2>(this Action<T1, T2> action, T1 t1, T2 t2)
		{
			return () => action(t1, t2);
		}

		public static Action Ps<T1, T2, T3>(this Action<T1, T2, T3> action, T1 t1, T2 t2, T3 t3)
		{
			return () => action(t1, t2, t3);
		}

		public static Action Ps<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> action, T1 t1, T2 t2, T3 t3, T4 t4)
		{
			return () => action(t1, t2, t3, t4);
		}
	}
}
