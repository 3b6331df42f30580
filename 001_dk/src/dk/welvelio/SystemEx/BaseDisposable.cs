/*
 * Dispose-once base: Dispose calls Free under lock(this) only while not yet disposed, and sets the
 * flag even if Free throws.
 */
using System;


namespace dk.welvelio.SystemEx
{
  public abstract class BaseDisposable : IDisposable
  {
    private bool FDisposed;
    protected bool Disposed { get { lock (this) return FDisposed; } set { lock (this) FDisposed = value; } }
    #region IDisposable Members

    /// <summary>
    /// Overrides must call base.Free, which marks the object disposed.
    /// </summary>
    protected virtual void Free(bool canAccessFinalizable)
    {
      FDisposed = true;
    }

    protected void CheckDisposedWithException()
    {
      // Lets subclasses refuse work after Dispose with ObjectDisposedException.
      if (Disposed) throw new ObjectDisposedException(this.ToString());
    }

    public void Dispose()
    {
      lock (this)
      {
        if (!FDisposed)
        {
          try
          {
            Free(true);
          }
          finally
          {
            FDisposed = true;
            System.GC.SuppressFinalize(this);
          }
        }
      }
    }

    #endregion
  }

  #region BaseFinalizable
  public abstract class BaseFinalizable : BaseDisposable
  {
    /// <summary>
    /// The finalizer calls Free(false) without the lock or the disposed check.
    /// </summary>
    ~BaseFinalizable()
    {
      Free(false);
    }
    /// <summary>
    /// Hides the base Dispose with the same behaviour; a call through IDisposable still reaches the
    /// base one.
    /// </summary>
    public new void Dispose()
    {
      lock (this)
      {
        if (!Disposed)
        {
          try
          {
            Free(true);
          }
          finally
          {
            Disposed = true;
            System.GC.SuppressFinalize(this);
          }
        }
      }
    }
  }
  #endregion
}
