/*
 * Delegate that sends a command string for a popup and returns an asynchronous Int32 result.
 */
using System;
using System.Windows.Forms;
using dk.dalvilix.Job;
using dk.dalvilix.Script;
using dk.dalvilix.Popup;

namespace dk.dalvilix.Popup
{
  public delegate IAsyncRes<Int32> SendAnswer(PopupControl popupcontrol, string command);

}
