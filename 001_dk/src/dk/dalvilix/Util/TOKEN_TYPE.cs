/*
 * TokenPrimary is set to 1, so TokenImpersonation is implicitly 2.
 */
using dk.dalvilix.Debug;

namespace dk.dalvilix.Util
{
  public enum TOKEN_TYPE
  {
    TokenPrimary = 1,
    TokenImpersonation
  }
}
