/*
 * Lists two values: X86 set to 0 and X64 implicitly 1.
 */
namespace dk.dalvilix.Util
{
  public enum RegistryHiveType
  {
    X86 = 0,
    X64
  }
}
