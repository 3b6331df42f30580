/*
 * Hands out PooledResource items with or without a timeout; STATE must be a class with a
 * parameterless constructor.
 */
namespace dk.dalvilix.Job
{
  public interface IResourcePool<TYPE, STATE> where STATE : class, new()
  {

    PooledResource<TYPE, STATE> Get(int timeout);

    PooledResource<TYPE, STATE> Get();
  }

}
