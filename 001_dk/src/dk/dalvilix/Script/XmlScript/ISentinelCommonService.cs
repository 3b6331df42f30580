/*
 * Shared base for the services; its only member is GetVersion, which returns a System.Version.
 */
using System;

namespace dk.dalvilix.Script.XmlScript
{
  public interface ISentinelCommonService
  {
    System.Version GetVersion();
  }
}
