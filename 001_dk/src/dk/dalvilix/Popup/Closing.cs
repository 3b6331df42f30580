/*
 * Delegate notified with the PopupControl that is closing.
 */
namespace dk.dalvilix.Popup
{
  public delegate void Closing(PopupControl popupcontrol);
}
