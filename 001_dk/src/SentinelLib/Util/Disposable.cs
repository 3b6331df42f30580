using System;

namespace SentinelLib.Util
{
	/// <summary>
	/// Base of the screen objects that free what they own: Dispose runs FreeManaged then FreeUnmanaged, once.
	/// </summary>
	public abstract class Disposable : IDisposable
	{
		private bool disposed;

		public abstract void FreeManaged();
		public abstract void FreeUnmanaged();

		public void Dispose()
		{
			lock (this)
			{
				if (disposed) return;
				disposed = true;
			}
			FreeManaged();
			FreeUnmanaged();
			GC.SuppressFinalize(this);
		}
	}
}
