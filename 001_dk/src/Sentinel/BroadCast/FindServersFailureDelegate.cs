/*
 * Callback signature reporting a failed server search as an int error code.
 */
namespace Sentinel.BroadCast
{
	public delegate void FindServersFailureDelegate(int errorCode);

}
