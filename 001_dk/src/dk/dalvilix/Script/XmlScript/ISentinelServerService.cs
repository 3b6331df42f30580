/*
 * Server-side script service: version queries, project sign-up checks and changes, running an XML
 * script on a client with an initial context, and synchronization with the central server, on top
 * of the SQL calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript
{
    public interface ISentinelServerService: ISentinelCommonService, ISentinelSqlService
    {

      Version GetClientVersion();

      bool IsSignedUp(string ydernr, string initialer, string projectname);

      bool ChangeSignUp(string ydernr, string initialer, string projectName, bool tilmeld);

      object RunOnClient(IDictionary initialClientContext, System.Xml.XmlNode script);
      void SynchronizeWithCentralServer(bool onlydata);

    }
}
