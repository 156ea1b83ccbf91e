/*
 * Turns the error and suggested fix held in the shared Options into the text and parts that the
 * info dialog shows. Each text property switches on an ErrorOptions id and returns a localized
 * string. For some ids, the localized text has a THING slot that is filled with a non-localized
 * term. The button row and the footer come from separate models built from the same Options, so
 * every piece of the dialog reads one set of settings. Ids that no case handles raise
 * ArgumentOutOfRangeException when the property is read, not when the view model is built.
 */
using System;
using Medusa.Localization;
using Medusa.Services;
using Medusa.Settings;
using Medusa.Settings.Ids;
using Medusa.Views.UserControls;

namespace Medusa.Viewmodels
{
    internal class InfoDialogViewModel : IDialogWindowViewModel
    {
        /// <summary>
        /// Read on every property get and never copied, so the dialog text follows whatever
        /// ErrorOptions holds at the time the binding is evaluated.
        /// </summary>
        private readonly Options _options;

        public InfoDialogViewModel(Options options)
        {
            _options = options;
        }
        /// <summary>
        /// The link target comes from OnlineHelpService, which gets the whole Options rather than a
        /// single id.
        /// </summary>
        public string Url => OnlineHelpService.GetUrl(_options);

        /// <summary>
        /// Fix instructions chosen by ErrorOptions.Solution.
        /// </summary>
        public string HowToFix
        {
            get {
                switch (_options.ErrorOptions.Solution) {
                // None returns the same manual-uninstall text as HowToManuallyUninstall, so an
                // unset solution still shows instructions.
                case SolutionId.None:
                    return SecurityDialogLocalization.GetString("how_to_manually_uninstall_prilarex_anti_cheat");
                case SolutionId.HowToManuallyUninstall:
                    return SecurityDialogLocalization.GetString("how_to_manually_uninstall_prilarex_anti_cheat");
                case SolutionId.HowToManuallyInstall:
                    return SecurityDialogLocalization.GetString("how_to_manually_install_prilarex_anti_cheat");
                case SolutionId.HowToDisableKernelDebug:
                    // The localized format puts a fixed, untranslated term into its THING slot;
                    // for example, HowToDisableKernelDebug becomes the disable text with
                    // NonLocalized.KernelDebugging inserted.
                    return string.Format(SecurityDialogLocalization.GetString("how_to_disable_THING"), NonLocalized.KernelDebugging);
                case SolutionId.HowToEnableDriverSignatureEnforcement:
                    return string.Format(SecurityDialogLocalization.GetString("how_to_enable_THING"), NonLocalized.DriverSignatureEnforcement);
                case SolutionId.HowToTroubleshootConnectionIssues:
                    return SecurityDialogLocalization.GetString("how_to_check_connectivity");
                case SolutionId.CloseAllGames:
                    return SecurityDialogLocalization.GetString("please_close_all_games_using_prilarex_anti_cheat_and_try_again");
                case SolutionId.HowToEnableUpdateService:
                    return SecurityDialogLocalization.GetString("how_to_enable_service");
                case SolutionId.HowToTroubleshootBusyPorts:
                    return SecurityDialogLocalization.GetString("how_to_check_port_usage");
                case SolutionId.TryAgainAfterGameLoaded:
                    return SecurityDialogLocalization.GetString("please_try_again_after_first_game_has_finished");
                case SolutionId.VerifyCodeSigningRequirements:
                    return SecurityDialogLocalization.GetString("code_signing_support_requirements");

                // A Solution value with no case throws when this getter is read, which usually
                // happens during data binding.
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Each read builds a new QuitAndContinueButtonsModel over the same Options, so the buttons
        /// follow ErrorOptions.Buttons.
        /// </summary>
        public object ButtonContent => new QuitAndContinueButtonsModel(_options);

        public string WindowTitle => NonLocalized.WindowTitle;

        /// <summary>
        /// The two errors about system security settings (kernel debugging on, driver signature
        /// enforcement off) get their own heading; every other error uses the shared generic
        /// heading.
        /// </summary>
        public string Title
        {
            get {
                var errorMessage = _options.ErrorOptions.ErrorMessage;
                if (errorMessage == ErrorMessageId.KernelDebuggingEnabled || errorMessage == ErrorMessageId.DriverSignatureEnforcementDisabled)
                    return SecurityDialogLocalization.GetString("something_is_fishy");
                return CommonLocalization.GetString("something_went_wrong");
            }
        }
        /// <summary>
        /// Main error text chosen by ErrorOptions.ErrorMessage, separate from the Solution id that
        /// drives HowToFix.
        /// </summary>
        public string Message
        {
            get {
                switch (_options.ErrorOptions.ErrorMessage) {
                // An unset message falls through to the same launch-failure text as
                // GameCannotStart.
                case ErrorMessageId.None:
                case ErrorMessageId.GameCannotStart:
                    return string.Format(SecurityDialogLocalization.GetString("anti_cheat_failed_to_launch_please_manually_uninstall"));
                case ErrorMessageId.UninstallFailed:
                    return string.Format(SecurityDialogLocalization.GetString("uninstall_failed"));
                case ErrorMessageId.InstallationCorrupt:
                    return string.Format(SecurityDialogLocalization.GetString("reinstall_required"));
                case ErrorMessageId.KernelDebuggingEnabled:
                    // These two cases fill the THING slot the same way as HowToFix, using the
                    // matching non-localized term.
                    return string.Format(
                        SecurityDialogLocalization.GetString("anti_cheat_cannot_run_if_THING_is_enabled"),
                        NonLocalized.KernelDebugging
                    );
                case ErrorMessageId.DriverSignatureEnforcementDisabled:
                    return string.Format(
                        SecurityDialogLocalization.GetString("anti_cheat_cannot_run_if_THING_is_disabled"),
                        NonLocalized.DriverSignatureEnforcement
                    );
                case ErrorMessageId.UpdateRequired:
                    return string.Format(SecurityDialogLocalization.GetString("anti_cheat_update_cannot_be_acquired"));
                case ErrorMessageId.GameBlockingOperation:
                    return SecurityDialogLocalization.GetString("too_many_active_sessions");
                case ErrorMessageId.UpdateServiceDisabled:
                    return string.Format(SecurityDialogLocalization.GetString("update_service_disabled"));
                case ErrorMessageId.PortBusy:
                    return string.Format(SecurityDialogLocalization.GetString("prilarex_ac_requires_port_30604_available"));
                case ErrorMessageId.AnotherGameLaunching:
                    return string.Format(SecurityDialogLocalization.GetString("start_failed_busy"));
                case ErrorMessageId.MissingSecurityUpdate:
                    return string.Format(SecurityDialogLocalization.GetString("windows_missing_security_updates"));
                case ErrorMessageId.GameBlockingUninstall:
                    return string.Format(SecurityDialogLocalization.GetString("uninstall_failed_ac_update_service_running"));
                case ErrorMessageId.FileLockBlockingUninstall:
                    return string.Format(SecurityDialogLocalization.GetString("uninstall_failed_ac_directory_open"));
                case ErrorMessageId.GameCannotBeInstalled:
                    return string.Format(SecurityDialogLocalization.GetString("anti_cheat_failed_to_launch_please_manually_install"));

                // An ErrorMessage value with no case throws, as in HowToFix.
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// A new control instance is created on each read.
        /// </summary>
        public object Content => new InfoDialogUserControl();
        /// <summary>
        /// The footer control is created with its DataContext already set to a FooterModel over the
        /// same Options.
        /// </summary>
        public object Footer => new FooterUserControl {DataContext = new FooterModel(_options)};
    }
}
