/*
 * Client-side script service that adds one-time-login, report-login and event-registration calls
 * to the shared GetVersion.
 */
namespace dk.dalvilix.Script.XmlScript
{
  public interface ISentinelClientService: ISentinelCommonService
  {
    string GetOneTimeLogin(string service_url, string auth_user, string auth_password, string healthcare_cpr, string orgid, string orgtype, string patientcpr, string patientprocess, string externalsystem, string client_ip);

    string GetReportLogin(string myip_service_url, string ydernr, string initialer, string cpr, string rapport);

    /// <summary>
    /// Takes the same arguments as ISentinelWebInterface.registrerHaendelse4, except that no
    /// ClientIdentifier is passed.
    /// </summary>
    int registrerHaendelse4(string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);

    string GetOneTimeLoginUrl(string service_url, string destination_url);
  }
}
