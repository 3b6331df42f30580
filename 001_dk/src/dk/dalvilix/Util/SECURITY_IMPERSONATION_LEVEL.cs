/*
 * Win32 impersonation levels, implicitly numbered from Anonymous (0) to Delegation (3).
 */
namespace dk.dalvilix.Util
{
  public enum SECURITY_IMPERSONATION_LEVEL
  {
    SecurityAnonymous,
    SecurityIdentification,
    SecurityImpersonation,
    SecurityDelegation
  }
}
