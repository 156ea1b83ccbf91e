/*
 * Help pages a dialog links to; OnlineHelpService gives None the bare support address.
 */
namespace Medusa.Settings.Ids
{
  public enum SupportPageId
  {
    None,
    HowToUninstall,
    HowToManuallyInstall,
    HowToDisableKernelDebugging,
    HowToEnableDriverSignatureEnforcement,
    HowToTroubleshootConnection,
    HowToEnableService,
    HowToTroubleshootBusyPorts,
    HowToTroubleshootWindows7
  }
}
