/*
 * Backs the dialog's button row: it decides which of the Continue and Quit buttons, and which of
 * their tooltips, are shown for ErrorOptions.Buttons. Both buttons run the shared cleanup and then
 * end the process. Only the exit code differs between them. All four visibility getters switch on
 * the same enum, so a new ButtonOptions value needs a case in each of them, or its getter throws.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Medusa.Localization;
using Medusa.Services;
using Medusa.Settings;
using Medusa.Settings.Ids;
using Medusa.Viewmodels.commands;

namespace Medusa.Viewmodels
{
    internal class QuitAndContinueButtonsModel
    {
        /// <summary>
        /// Shared with the dialog view model that creates this object.
        /// </summary>
        private readonly Options _options;

        public QuitAndContinueButtonsModel(Options options)
        {
            _options = options;
        }

        public string ContinueButtonText => CrashReportLocalization.GetString("continue");

        public string QuitButtonText => CommonLocalization.GetString("quit");

        /// <summary>
        /// Continue is shown only for Continue and ContinueWithTooltipAndQuit; the two Quit-only
        /// options collapse it.
        /// </summary>
        public Visibility ContinueButtonVisibility
        {
            get {
                switch (_options.ErrorOptions.Buttons) {
                case ErrorOptions.ButtonOptions.Quit:
                    return Visibility.Collapsed;
                case ErrorOptions.ButtonOptions.QuitWithTooltip:
                    return Visibility.Collapsed;
                case ErrorOptions.ButtonOptions.Continue:
                    return Visibility.Visible;
                case ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit:
                    return Visibility.Visible;
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Only ContinueWithTooltipAndQuit gets the Continue tooltip; for example, the Continue
        /// option shows the button with no tooltip.
        /// </summary>
        public bool ContinueButtonTooltipVisibility
        {
            get {
                switch (_options.ErrorOptions.Buttons) {
                case ErrorOptions.ButtonOptions.Quit:
                    return false;
                case ErrorOptions.ButtonOptions.QuitWithTooltip:
                    return false;
                case ErrorOptions.ButtonOptions.Continue:
                    return false;
                case ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit:
                    return true;
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Quit is shown for every option except Continue, so ContinueWithTooltipAndQuit shows both
        /// buttons.
        /// </summary>
        public Visibility QuitButtonVisibility
        {
            get {
                switch (_options.ErrorOptions.Buttons) {
                case ErrorOptions.ButtonOptions.Quit:
                    return Visibility.Visible;
                case ErrorOptions.ButtonOptions.QuitWithTooltip:
                    return Visibility.Visible;
                case ErrorOptions.ButtonOptions.Continue:
                    return Visibility.Collapsed;
                case ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit:
                    return Visibility.Visible;
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Only QuitWithTooltip gets the Quit tooltip.
        /// </summary>
        public bool QuitButtonTooltipVisibility
        {
            get {
                switch (_options.ErrorOptions.Buttons) {
                case ErrorOptions.ButtonOptions.Quit:
                    return false;
                case ErrorOptions.ButtonOptions.QuitWithTooltip:
                    return true;
                case ErrorOptions.ButtonOptions.Continue:
                    return false;
                case ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit:
                    return false;
                default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Each read returns a new command that can always execute; clicking runs cleanup, then
        /// exits with code 1.
        /// </summary>
        public ICommand ContinueButtonCommand => new RelayCommand
        (
            a => {
                PreExitCleanup();
                Environment.Exit(1);
            }, 
            a => true
        );

        /// <summary>
        /// Same as Continue, except that the process exits with code 0.
        /// </summary>
        public ICommand QuitButtonCommand => new RelayCommand
        (
            a => {
                PreExitCleanup();
                Environment.Exit(0);
            }, 
            a => true
        );

        public string ContinueToolTipText => CrashReportLocalization.GetString("some_multiplayer_features_not_available");

        public string QuitToolTipText => CrashReportLocalization.GetString("publisher_opted_to_prevent_launch_without_anti_cheat");

        /// <summary>
        /// Runs before either Environment.Exit call, because nothing after Exit runs in this
        /// process.
        /// </summary>
        private void PreExitCleanup()
        {
            CleanupService.Cleanup();
        }
    }
}
