namespace dk.dalvilix.Job
{
  /// <summary>
  /// Pool whose per-resource state is a ThreadSafeBool.
  /// </summary>
  public interface IResourcePool<TYPE> : IResourcePool<TYPE, ThreadSafeBool>
  {
  }

}
