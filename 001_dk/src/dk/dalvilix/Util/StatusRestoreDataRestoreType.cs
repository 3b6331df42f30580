/*
 * Restore stages in order from None to Finished, followed by a separate Error value.
 */
namespace dk.dalvilix.Util
{
  public enum StatusRestoreDataRestoreType { None, Request, Refresh_ProjectDef, Building, Download, Unzip, Install, Rebuild_ProjectPatientTrigget, Rebuild_UbesvaretProject, Finished, Error };
}
