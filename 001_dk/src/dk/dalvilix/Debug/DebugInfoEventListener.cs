/*
 * Callback that receives one debug record: severity, source, method, state, description, context,
 * exception and result.
 */
using System;
using System.Diagnostics;

namespace dk.dalvilix.Debug
{
  public delegate void DebugInfoEventListener(DebugInfo.Severity severity, object o, string method, string state, string description, object context, Exception e, object result);
}
