/*
 * Reads a format 1.0 error, a single name or number, and fills in the options' error id, message,
 * solution and support page. The string is matched first as an ErrorOption10 name, then as an
 * integer; an unmatched string returns before anything is written. The message id is found by
 * name, so each ErrorOption10 member must keep a same-named ErrorMessageId member.
 */
using Medusa.Settings.Ids;
using System;

namespace Medusa.Settings._10
{
  public class ErrorSchema10Parser : IErrorSchemaParser
  {
    /// <summary>
    /// The whole string names one ErrorOption10, by its case-sensitive name or by its number.
    /// Anything else leaves the options as they were. WindowClass and Buttons keep their defaults.
    /// </summary>
    public void Parse(string s, Options options)
    {
      ErrorOption10 error;
      int           number;

      // The null check is needed because Enum.IsDefined throws on null. int.TryParse fails on
      // null, so null reaches the return. Name matching is case-sensitive, and "3" is no name, so
      // it goes to the number branch and picks KernelDebuggingEnabled, counting from
      // GameCannotStart as 0.
      if(s != null && Enum.IsDefined(typeof(ErrorOption10), s))
        error = (ErrorOption10)Enum.Parse(typeof(ErrorOption10), s);
      else if(int.TryParse(s, out number) && Enum.IsDefined(typeof(ErrorOption10), number))
        error = (ErrorOption10)number;
      else
        return;

      var errorOptions = options.ErrorOptions;
      errorOptions.ErrorId10    = error;
      // The mapping is by name, not by number, because ErrorMessageId starts with None.
      // ErrorOption10 3, KernelDebuggingEnabled, becomes ErrorMessageId 4; a plain cast would give
      // InstallationCorrupt.
      errorOptions.ErrorMessage = (ErrorMessageId)Enum.Parse(typeof(ErrorMessageId), error.ToString());

      // Each message gets the solution and support page that format 2.0 gives it.
      switch(error)
      {
        // Every ErrorOption10 member has a case, so there is no default. A member added without a
        // case would keep whatever Solution and SupportPage the options already held.
        case ErrorOption10.GameCannotStart:
        case ErrorOption10.UninstallFailed:
        case ErrorOption10.InstallationCorrupt:
        case ErrorOption10.GameBlockingUninstall:
        case ErrorOption10.FileLockBlockingUninstall:
          errorOptions.Solution     = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage  = SupportPageId.HowToUninstall;
          break;
        case ErrorOption10.KernelDebuggingEnabled:
          errorOptions.Solution     = SolutionId.HowToDisableKernelDebug;
          errorOptions.SupportPage  = SupportPageId.HowToDisableKernelDebugging;
          break;
        case ErrorOption10.DriverSignatureEnforcementDisabled:
          errorOptions.Solution     = SolutionId.HowToEnableDriverSignatureEnforcement;
          errorOptions.SupportPage  = SupportPageId.HowToEnableDriverSignatureEnforcement;
          break;
        case ErrorOption10.UpdateRequired:
          errorOptions.Solution     = SolutionId.HowToTroubleshootConnectionIssues;
          errorOptions.SupportPage  = SupportPageId.HowToTroubleshootConnection;
          break;
        case ErrorOption10.GameBlockingOperation:
          errorOptions.Solution     = SolutionId.CloseAllGames;
          // No help page, so the dialog links to the bare support address.
          errorOptions.SupportPage  = SupportPageId.None;
          break;
        case ErrorOption10.UpdateServiceDisabled:
          errorOptions.Solution     = SolutionId.HowToEnableUpdateService;
          errorOptions.SupportPage  = SupportPageId.HowToEnableService;
          break;
        case ErrorOption10.PortBusy:
          errorOptions.Solution     = SolutionId.HowToTroubleshootBusyPorts;
          errorOptions.SupportPage  = SupportPageId.HowToTroubleshootBusyPorts;
          break;
        case ErrorOption10.AnotherGameLaunching:
          errorOptions.Solution     = SolutionId.TryAgainAfterGameLoaded;
          errorOptions.SupportPage  = SupportPageId.None;
          break;
        case ErrorOption10.MissingSecurityUpdate:
          errorOptions.Solution     = SolutionId.VerifyCodeSigningRequirements;
          errorOptions.SupportPage  = SupportPageId.HowToTroubleshootWindows7;
          break;
        case ErrorOption10.GameCannotBeInstalled:
          errorOptions.Solution     = SolutionId.HowToManuallyInstall;
          errorOptions.SupportPage  = SupportPageId.HowToManuallyInstall;
          break;
      }
    }
  }
}
