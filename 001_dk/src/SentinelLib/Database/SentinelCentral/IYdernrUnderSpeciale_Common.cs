/*
 * Declares two settable string properties, Ydernr and UnderspecialeKode, for implementers.
 */
namespace SentinelLib.Database.SentinelCentral
{
  public interface IYdernrUnderSpeciale_Common
  {
    string Ydernr { get; set; }
    string UnderspecialeKode { get; set; }
  }
}
