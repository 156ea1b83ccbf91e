/*
 * Fixes a dialog can suggest for its error. None is the zero default, meaning no fix is set.
 */
namespace Medusa.Settings.Ids
{
  public enum SolutionId
  {
    None,
    HowToManuallyUninstall,
    HowToManuallyInstall,
    HowToDisableKernelDebug,
    HowToEnableDriverSignatureEnforcement,
    HowToTroubleshootConnectionIssues,
    CloseAllGames,
    HowToEnableUpdateService,
    HowToTroubleshootBusyPorts,
    TryAgainAfterGameLoaded,
    VerifyCodeSigningRequirements
  }
}
