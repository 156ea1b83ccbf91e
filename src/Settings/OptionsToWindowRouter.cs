/*
 * Picks the window to show: a WaitingWindow for the BusyWaiting window class, a DialogWindow for
 * every other class.
 */
using Medusa.Views.Windows;
using System.Windows;

namespace Medusa.Settings
{
  static class OptionsToWindowRouter
  {
    public static Window GetWindow(Options options)
    {
      if(options.ErrorOptions.WindowClass == Ids.WindowClassId.BusyWaiting)
        return new WaitingWindow(options);

      return new DialogWindow(options);
    }
  }
}
