/*
 * Encrypt is 1 and Decrypt is 2, so a default value of zero names neither.
 */
namespace dk.dalvilix.Cryptography
{
  public enum CryptAction { Encrypt=1, Decrypt=2 };
}
