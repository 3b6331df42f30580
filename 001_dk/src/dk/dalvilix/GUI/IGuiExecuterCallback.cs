/*
 * Callback interface with a single closing notification.
 */
namespace dk.dalvilix.GUI
{
  public interface IGuiExecuterCallback
  {

    void closing();

  }



}
