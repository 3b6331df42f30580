/*
 * Callback signature reporting a listen-and-send failure as an int error code.
 */
namespace Sentinel.BroadCast
{
	public delegate void ListenAndSendFailureDelegate(int errorCode);

}
