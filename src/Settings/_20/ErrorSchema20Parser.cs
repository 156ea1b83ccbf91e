/*
 * Parses the key=value form of the error argument and writes a window description into the shared
 * ErrorOptions. Parse splits the text into a dictionary, validates mode, class and component
 * against fixed lists, and reads the numeric error id. Only after every check passes does it hand
 * the record to RouteComponentErrorToWindow. Routing applies class, then mode, then the
 * per-component table, so the component table's choices win over the class key and may read the
 * mode just set. Fields that a matched case leaves out keep whatever the ErrorOptions already
 * held.
 */
using Medusa.Settings.Ids;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Medusa.Settings._20
{
  /// <summary>
  /// The class holds no fields: each Parse call builds its own dictionary and ErrorOption20, and
  /// all output goes through the Options argument.
  /// </summary>
  public class ErrorSchema20Parser : IErrorSchemaParser
  {
    /// <summary>
    /// Throws System.Exception for a mode, class or component value outside its list; an unknown
    /// key is ignored and a missing key leaves that field null. Because every check runs before
    /// routing, a throw leaves options.ErrorOptions untouched.
    /// </summary>
    public void Parse(string s, Options options)
    {
      var errorOption    = new ErrorOption20();
      // The raw input is stored unmodified, including keys this parser does not read.
      errorOption.RawErrorMessage = s;

      // Keys and values are compared exactly, so 'Mode=multiplayer' or 'mode=Multiplayer' is not
      // recognised: the first is ignored as an unknown key, the second throws.
      var errorParameters = ParseUriParameters(s);

      string parameterValue;

      // Only the two listed modes pass; the stored string later decides Mode in
      // RouteComponentErrorToWindow.
      if (errorParameters.TryGetValue("mode", out parameterValue))
      {
        var validModes = new List<string>()
        { "mixed-mode", "multiplayer",
        };

        // The message lists the accepted values joined with commas, e.g. 'Unsupported mode
        // (expected mixed-mode,multiplayer)'.
        if(!validModes.Contains(parameterValue))
          throw new Exception("Unsupported mode (expected " + string.Join(",", validModes.ToArray()) + ")");

        errorOption.ErrorMode = parameterValue;
      }

      // The class value is later written to WindowClass, but a matching component case overwrites
      // it.
      if (errorParameters.TryGetValue("class", out parameterValue))
      {
        var validClasses = new List<string>()
        { "waiting", "standard-with-log", "standard", "bsod-report",
        };

        if(!validClasses.Contains(parameterValue))
          throw new Exception("Unsupported class (expected " + string.Join(",", validClasses.ToArray()) + ")");

        errorOption.ErrorClass = parameterValue;
      }

      // Without a component key no per-component table runs, so the window keeps the class-derived
      // WindowClass and the message, solution and support page it already held.
      if (errorParameters.TryGetValue("component", out parameterValue))
      {
        var validComponents = new List<string>()
        { "injectable", "launcher", "service", "uninstaller",
        };

        if(!validComponents.Contains(parameterValue))
          throw new Exception("Unsupported component (expected " + string.Join(",", validComponents.ToArray()) + ")");

        errorOption.ErrorComponent = parameterValue;
      }

      // A missing or non-numeric error leaves ComponentErrorId at -1, which matches no case in any
      // table; negative or out-of-range numbers behave the same way, so only class, mode and the
      // existing values shape the window.
      if (errorParameters.TryGetValue("error", out parameterValue) && int.TryParse(parameterValue, out var errorId))
      {
        errorOption.ComponentErrorId = errorId;
      }

      // Routing writes into options.ErrorOptions in place; nothing is returned.
      RouteComponentErrorToWindow(options.ErrorOptions, errorOption);
    }

    /// <summary>
    /// Splits on '&amp;' and then at the first '=' of each piece, so 'a=b=c' gives key 'a' and
    /// value 'b=c'. Values are not URL-decoded. A repeated key makes Dictionary.Add throw
    /// ArgumentException.
    /// </summary>
    private static Dictionary<string, string> ParseUriParameters(string s)
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>();
      // An empty input gives one empty piece, which has no '=' and is skipped, so the dictionary
      // comes back empty.
      var pairs = s.Split(new char[] { '&' });
      for (var i= 0; i != pairs.Length; i++)
      {
        var equalSignIndex = pairs[i].IndexOf('=');
        // IndexOf returns -1 when there is no '=' and 0 for an empty key such as '=v'; both pieces
        // are dropped.
        if (equalSignIndex <= 0)
          continue;

        // For a trailing '=' the value is empty, so 'error=' stores an empty string that
        // int.TryParse later rejects.
        parameters.Add(pairs[i].Substring(0, equalSignIndex), pairs[i].Substring(equalSignIndex+1));
      }

      return parameters;
    }

    /// <summary>
    /// Order matters: class and mode are applied first, then the component table, which reads Mode
    /// to pick its buttons and may overwrite WindowClass and Buttons set from the class. For
    /// 'mode=multiplayer&amp;class=standard&amp;component=service&amp;error=8' the class gives
    /// Standard, the mode gives Multiplayer, then service case 8 replaces the class with
    /// StandardWithLog and sets QuitWithTooltip.
    /// </summary>
    private static void RouteComponentErrorToWindow(ErrorOptions windowOptions, ErrorOption20 errorOption)
    {
      // A null ErrorClass (no class key) matches no case and leaves WindowClass unchanged.
      switch (errorOption.ErrorClass)
      {
        case "bsod-report":
          windowOptions.WindowClass = WindowClassId.BSOD;
          // bsod-report also presets Continue, which a matching component case can replace.
          windowOptions.Buttons     = ErrorOptions.ButtonOptions.Continue;
          break;
        case("waiting"):
          windowOptions.WindowClass = WindowClassId.BusyWaiting;
          break;
        case("standard"):
          windowOptions.WindowClass = WindowClassId.Standard;
          break;
        case("standard-with-log"):
          windowOptions.WindowClass = WindowClassId.StandardWithLog;
          break;
      }

      // Without a mode key Mode keeps its previous value, Unknown on a fresh ErrorOptions, which
      // the component tables treat like mixed mode when choosing buttons.
      switch (errorOption.ErrorMode)
      {
        case("multiplayer"):
          windowOptions.Mode = ModeId.Multiplayer;
          break;
        case("mixed-mode"):
          windowOptions.Mode = ModeId.MixedMode;
          break;
      }

      // Each table sets fields only for the error ids it lists; an unlisted id changes nothing
      // here.
      switch (errorOption.ErrorComponent)
      {
        case "injectable":
          RouteInjectableError(errorOption, windowOptions);
          break;
        case "launcher":
          RouteLauncherError(errorOption, windowOptions);
          break;
        case "service":
          RouteServiceError(errorOption, windowOptions);
          break;
        case "uninstaller":
          RouteUninstallerError(errorOption, windowOptions);
          break;
      }

      // Stored after routing, so the record is attached even when no table case matched.
      windowOptions.ErrorId20 = errorOption;
    }

    /// <summary>
    /// Uninstaller errors ignore Mode and set Quit in every listed case. Ids 0 and 1 give a
    /// Standard window with GameBlockingUninstall, 2 to 5 give StandardWithLog with
    /// UninstallFailed, and 6 gives FileLockBlockingUninstall; all seven point to the
    /// manual-uninstall solution and support page.
    /// </summary>
    private static void RouteUninstallerError(ErrorOption20 errorOption, ErrorOptions errorOptions)
    {
      switch (errorOption.ComponentErrorId)
      {
        case 0:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.GameBlockingUninstall;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 1:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.GameBlockingUninstall;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 2:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.UninstallFailed;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 3:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.UninstallFailed;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 4:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.UninstallFailed;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 5:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.UninstallFailed;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 6:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.FileLockBlockingUninstall;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
      }
    }

    /// <summary>
    /// Service errors use a button chosen once from Mode, QuitWithTooltip in multiplayer and
    /// ContinueWithTooltipAndQuit otherwise, and every listed id from 0 to 11 applies it.
    /// </summary>
    private static void RouteServiceError(ErrorOption20 errorOption, ErrorOptions errorOptions)
    {
      // Mode is read here, after RouteComponentErrorToWindow has applied the mode key, so the
      // switch order there must stay.
      var isMultiplayer = errorOptions.Mode == ModeId.Multiplayer;
      var button        = isMultiplayer ? ErrorOptions.ButtonOptions.QuitWithTooltip : ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit;

      // Ids 0 and 1 give a Standard window and the rest StandardWithLog; most ids fall back to
      // GameCannotStart with the manual-uninstall help.
      switch (errorOption.ComponentErrorId)
      {
        case 0:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        // Case 1 sets no SupportPage, so the page set earlier (None on a fresh ErrorOptions)
        // stays.
        case 1:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.GameBlockingOperation;
          errorOptions.Solution       = SolutionId.CloseAllGames;
          errorOptions.Buttons        = button;
          break;
        case 2:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.UpdateRequired;
          errorOptions.Solution       = SolutionId.HowToTroubleshootConnectionIssues;
          errorOptions.SupportPage    = SupportPageId.HowToTroubleshootConnection;
          errorOptions.Buttons        = button;
          break;
        case 3:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 4:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 5:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 6:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 7:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        // Case 8 matches launcher case 9 except for the window class: both name
        // MissingSecurityUpdate with the code-signing solution and its support page.
        case 8:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.MissingSecurityUpdate;
          errorOptions.Solution       = SolutionId.VerifyCodeSigningRequirements;
          errorOptions.SupportPage    = SupportPageId.HowToTroubleshootWindows7;
          errorOptions.Buttons        = button;
          break;
        case 9:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 10:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
        case 11:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = button;
          break;
      }
    }

    /// <summary>
    /// Launcher errors pick defaultButton from Mode the same way as service errors, but ids 0 and
    /// 13 ignore it: 0 always sets Quit and 13 always sets Continue.
    /// </summary>
    private static void RouteLauncherError(ErrorOption20 errorOption, ErrorOptions errorOptions)
    {
      var isMultiplayer = errorOptions.Mode == ModeId.Multiplayer;
      var defaultButton = isMultiplayer ? ErrorOptions.ButtonOptions.QuitWithTooltip : ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit;
      switch (errorOption.ComponentErrorId)
      {
        // Case 0 sets no SupportPage, leaving the page already held.
        case 0:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.AnotherGameLaunching;
          errorOptions.Solution       = SolutionId.TryAgainAfterGameLoaded;
          // Quit here holds in both modes, unlike most other launcher ids.
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        case 1:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.KernelDebuggingEnabled;
          errorOptions.Solution       = SolutionId.HowToDisableKernelDebug;
          errorOptions.SupportPage    = SupportPageId.HowToDisableKernelDebugging;
          errorOptions.Buttons        = defaultButton;
          break;
        case 2:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.DriverSignatureEnforcementDisabled;
          errorOptions.Solution       = SolutionId.HowToEnableDriverSignatureEnforcement;
          errorOptions.SupportPage    = SupportPageId.HowToEnableDriverSignatureEnforcement;
          errorOptions.Buttons        = defaultButton;
          break;
        case 3:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 4:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 5:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        // Case 6 is the only launcher id pointing to manual install help instead of uninstall
        // help.
        case 6:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotBeInstalled;
          errorOptions.Solution       = SolutionId.HowToManuallyInstall;
          errorOptions.SupportPage    = SupportPageId.HowToManuallyInstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 7:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 8:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.UpdateServiceDisabled;
          errorOptions.Solution       = SolutionId.HowToEnableUpdateService;
          errorOptions.SupportPage    = SupportPageId.HowToEnableService;
          errorOptions.Buttons        = defaultButton;
          break;
        case 9:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.MissingSecurityUpdate;
          errorOptions.Solution       = SolutionId.VerifyCodeSigningRequirements;
          errorOptions.SupportPage    = SupportPageId.HowToTroubleshootWindows7;
          errorOptions.Buttons        = defaultButton;
          break;
        case 10:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 11:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 12:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        // Case 13 switches to the BSOD window and sets only class and buttons, so message,
        // solution and support page stay as they were.
        case 13:
          errorOptions.WindowClass    = WindowClassId.BSOD;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Continue;
          break;
      }
    }

    /// <summary>
    /// Injectable errors use the same Mode-based defaultButton for ids 0 to 6; ids 7 and 8 set
    /// fixed buttons instead.
    /// </summary>
    private static void RouteInjectableError(ErrorOption20 errorOption, ErrorOptions errorOptions)
    {
      var isMultiplayer = errorOptions.Mode == ModeId.Multiplayer;
      var defaultButton = isMultiplayer ? ErrorOptions.ButtonOptions.QuitWithTooltip : ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit;

      switch(errorOption.ComponentErrorId)
      { 
        // Case 0 is the only injectable id with a Standard window; all others use StandardWithLog.
        case 0:
          errorOptions.WindowClass    = WindowClassId.Standard;
          errorOptions.ErrorMessage   = ErrorMessageId.InstallationCorrupt;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 1:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 2:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.InstallationCorrupt;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 3:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        // Case 4 is the only id in any table pointing to busy-port troubleshooting.
        case 4:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.PortBusy;
          errorOptions.Solution       = SolutionId.HowToTroubleshootBusyPorts;
          errorOptions.SupportPage    = SupportPageId.HowToTroubleshootBusyPorts;
          errorOptions.Buttons        = defaultButton;
          break;
        case 5:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        case 6:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.SupportPage    = SupportPageId.HowToUninstall;
          errorOptions.Buttons        = defaultButton;
          break;
        // Case 7 mirrors launcher case 0 in message, solution and Quit button, but with a
        // StandardWithLog window; like it, it sets no SupportPage.
        case 7:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.AnotherGameLaunching;
          errorOptions.Solution       = SolutionId.TryAgainAfterGameLoaded;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.Quit;
          break;
        // Case 8 sets QuitWithTooltip even outside multiplayer, and sets no SupportPage.
        case 8:
          errorOptions.WindowClass    = WindowClassId.StandardWithLog;
          errorOptions.ErrorMessage   = ErrorMessageId.GameCannotStart;
          errorOptions.Solution       = SolutionId.HowToManuallyUninstall;
          errorOptions.Buttons        = ErrorOptions.ButtonOptions.QuitWithTooltip;
          break;
      }
    }
  }
}
