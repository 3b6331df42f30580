/*
 * Delegate that receives the sender's EndPoint together with the data string.
 */
using System;
using System.Net;

namespace dk.dalvilix.BroadCast
{
  public delegate void ListenDataDelegate(EndPoint ep, String data);
}
