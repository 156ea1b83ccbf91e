/*
 * Describes one error window: message, solution and support-page ids, window class, mode, buttons
 * and the parsed schema record. One instance lives inside Options, and ErrorSchema20Parser
 * overwrites its fields in place.
 */
using Medusa.Settings._20;

namespace Medusa.Settings
{
  /// <summary>
  /// Used for composing the error windows.
  /// </summary>
  public class ErrorOptions
  {
    public enum ButtonOptions
    { Quit = 0,
      QuitWithTooltip = 1,
      Continue = 2,
      ContinueWithTooltipAndQuit = 3,
    }

    /// <summary>
    /// A fresh instance is a quit-only StandardWithLog window with no message; fields a route skips
    /// keep these values.
    /// </summary>
    public ErrorOptions()
    {
      ErrorMessage     = Ids.ErrorMessageId.None;
      Solution         = Ids.SolutionId.None;
      SupportPage      = Ids.SupportPageId.None;

      Mode             = Ids.ModeId.Unknown;
      WindowClass      = Ids.WindowClassId.StandardWithLog;
      Buttons          = ButtonOptions.Quit;
    }

    public Ids.ErrorMessageId   ErrorMessage     { get; set; }
    public Ids.SolutionId       Solution         { get; set; }
    public Ids.SupportPageId    SupportPage      { get; set; }

    public Ids.WindowClassId    WindowClass      { get; set; }
    public Ids.ModeId           Mode             { get; set; }

    public _10.ErrorOption10?   ErrorId10        { get; set; }
    public _20.ErrorOption20    ErrorId20        { get; set; }
    public ButtonOptions        Buttons          { get; set; }
  }
}
