/*
 * Callback signature that receives the list of Servers a search found.
 */
using System.Collections.Generic;

namespace Sentinel.BroadCast
{
	public delegate void FindServersSuccessDelegate(List<Servers> serverList);
}
