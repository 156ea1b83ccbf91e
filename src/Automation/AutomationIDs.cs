namespace Medusa.Automation
{
  /// <summary>
  /// The button that -auto presses once the dialog is shown.
  /// </summary>
  public enum AutomationIDs
  {
    None           = 0,
    QuitButton     = 1,
    ContinueButton = 2,
  }
}
