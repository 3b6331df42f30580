/*
 * Declares two enums and two delegates that take a RuntimeSentinelPopup.
 */
using dk.dalvilix.Job;
using System;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
  /// <summary>
  /// Under [Flags] the implicit values are none 0, positive 1, negative 2 and both 3, so both
  /// equals positive | negative.
  /// </summary>
  [Flags]
  public enum ConsentType
  {
    none,
    positive,
    negative,
    both,
  }
  public enum ConsentTypeRelatedTo
  {
    none,
    patient,
    clinic
  }
}
namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
  public delegate void RuntimeClosing(RuntimeSentinelPopup popup);
  public delegate IAsyncRes<int> RuntimeSendAnswer(RuntimeSentinelPopup popup, string command);
}
