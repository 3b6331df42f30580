/*
 * An asynchronous result that also carries a State value of type STATETYPE.
 */
namespace dk.dalvilix.Job
{
  public interface IAsyncRes<T, STATETYPE>:IAsyncRes<T>,IAsyncEvent<T>
  {

    STATETYPE State { get;}

  }

}
