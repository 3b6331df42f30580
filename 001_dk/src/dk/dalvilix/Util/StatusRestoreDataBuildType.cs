/*
 * Build stages in order: None, Request, Building, Finished, Installed.
 */
namespace dk.dalvilix.Util
{
    public enum StatusRestoreDataBuildType { None, Request, Building, Finished, Installed };
}
