/*
 * Checks key=value error strings end to end. Each string goes through ErrorSchemaSelector into
 * Options, and the dialog, button and footer view models then give the localized texts, buttons,
 * window class and error code. The tests also check the fallback and failure cases: an unknown
 * culture, a missing text key, an undefined error number, unsupported values and a repeated key.
 */
using System;
using System.Collections.Generic;
using Medusa.Localization;
using Medusa.Settings;
using Medusa.Settings.Ids;
using Medusa.Viewmodels;
using Xunit;

// Language.Instance, the working folder and PATH are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Medusa.Tests
{
    public class ErrorDialogTests
    {
        /// <summary>
        /// Launcher error 1, which the tests expect to show the kernel debugging message. It
        /// already lists all four keys in the order the footer rebuilds them.
        /// </summary>
        private const string KernelDebuggingError = "mode=multiplayer&class=standard&component=launcher&error=1";

        public ErrorDialogTests()
        {
            // xUnit makes a new instance for each test, so this reset to English runs before every
            // test, and a test that needs another culture sets it afterwards.
            Language.Instance.Culture = "en";
        }

        /// <summary>
        /// All strings go into one Options in turn, so a later string builds on what earlier ones
        /// set.
        /// </summary>
        private static Options Parse(params string[] errors)
        {
            var options = new Options();
            foreach (var error in errors)
                ErrorSchemaSelector.Pick(error).Parse(error, options);
            return options;
        }

        [Fact]
        public void LauncherKernelDebuggingErrorShowsItsDialog()
        {
            var options = Parse(KernelDebuggingError);
            options.SetTransactionID("T-1");

            var dialog = new InfoDialogViewModel(options);
            Assert.Equal("Prilarex Anti-Cheat", dialog.WindowTitle);
            Assert.Equal("Something is fishy...", dialog.Title);
            Assert.Equal("Anti-cheat cannot run if Kernel Debugging is enabled.", dialog.Message);
            Assert.Equal("How to disable Kernel Debugging", dialog.HowToFix);
            // The page part is HowToDisableKernelDebugging in kebab case, appended to the support
            // address.
            Assert.Equal("https://support.prilarex.com/anti-cheat/how-to-disable-kernel-debugging", dialog.Url);

            var buttons = new QuitAndContinueButtonsModel(options);
            // Multiplayer gives a Quit button with its tooltip and no Continue tooltip.
            Assert.Equal(ErrorOptions.ButtonOptions.QuitWithTooltip, options.ErrorOptions.Buttons);
            Assert.Equal("Quit", buttons.QuitButtonText);
            Assert.Equal("This game has opted to require anti-cheat to play.", buttons.QuitToolTipText);
            Assert.True(buttons.QuitButtonTooltipVisibility);
            Assert.False(buttons.ContinueButtonTooltipVisibility);

            var footer = new FooterModel(options);
            // The input already has mode, class, component and error in that order, so the rebuilt
            // code equals it.
            Assert.Equal(KernelDebuggingError, footer.ErrorCode);
            Assert.Equal("T-1", footer.TransactionID);
        }

        [Fact]
        public void HeldCultureGivesItsOwnTexts()
        {
            Language.Instance.Culture = "de";
            var options = Parse("mode=mixed-mode&component=service&error=3");

            var dialog = new InfoDialogViewModel(options);
            Assert.Equal("Etwas ist schiefgelaufen", dialog.Title);
            var buttons = new QuitAndContinueButtonsModel(options);
            Assert.Equal("Beenden", buttons.QuitButtonText);
            Assert.Equal("Weiter", buttons.ContinueButtonText);
        }

        [Fact]
        public void UnknownCultureFallsBackToEnglish()
        {
            // Tables are keyed by two-letter codes, so "de-DE" misses and every text falls back to
            // English.
            Language.Instance.Culture = "de-DE";
            var dialog = new InfoDialogViewModel(Parse(KernelDebuggingError));

            Assert.Equal("Something is fishy...", dialog.Title);
            Assert.Equal("Quit", new QuitAndContinueButtonsModel(new Options()).QuitButtonText);
        }

        [Fact]
        public void IdThatNoTableHoldsThrows()
        {
            Language.Instance.Culture = "de";
            // The key is in neither "de" nor "en", so the English lookup throws.
            Assert.Throws<KeyNotFoundException>(() => CommonLocalization.GetString("no_such_id"));
        }

        [Fact]
        public void ComponentClassOverridesTheGivenClass()
        {
            // The string asks for waiting, yet the service component decides the class.
            var options = Parse("class=waiting&component=service&error=2");
            Assert.Equal(WindowClassId.StandardWithLog, options.ErrorOptions.WindowClass);
        }

        /// <summary>
        /// The rows differ only in mode. Mixed-mode adds Continue with a tooltip beside Quit, while
        /// multiplayer gives only Quit with its tooltip.
        /// </summary>
        [Theory]
        [InlineData("mode=mixed-mode&component=service&error=3", ErrorOptions.ButtonOptions.ContinueWithTooltipAndQuit)]
        [InlineData("mode=multiplayer&component=service&error=3", ErrorOptions.ButtonOptions.QuitWithTooltip)]
        public void ModeChoosesTheButtons(string error, ErrorOptions.ButtonOptions buttons)
        {
            Assert.Equal(buttons, Parse(error).ErrorOptions.Buttons);
        }

        [Fact]
        public void BsodReportOffersContinue()
        {
            var options = Parse("class=bsod-report");
            Assert.Equal(WindowClassId.BSOD, options.ErrorOptions.WindowClass);
            Assert.Equal(ErrorOptions.ButtonOptions.Continue, options.ErrorOptions.Buttons);
        }

        [Fact]
        public void Launcher13KeepsTheEarlierMessage()
        {
            // Launcher error 13 sets the BSOD class, while the message and how-to-fix from the
            // first string stay in place.
            var options = Parse(KernelDebuggingError, "component=launcher&error=13");
            Assert.Equal(WindowClassId.BSOD, options.ErrorOptions.WindowClass);
            Assert.Equal(ErrorMessageId.KernelDebuggingEnabled, options.ErrorOptions.ErrorMessage);
            Assert.Equal("How to disable Kernel Debugging", new InfoDialogViewModel(options).HowToFix);
        }

        [Fact]
        public void ErrorIdWithNoCaseShowsTheDefaultDialog()
        {
            // Error 99 has no case, so the message stays None and the dialog falls back to the
            // generic texts and the bare support address.
            var options = Parse("component=launcher&error=99");
            var dialog = new InfoDialogViewModel(options);

            Assert.Equal(ErrorMessageId.None, options.ErrorOptions.ErrorMessage);
            Assert.Equal("Something went wrong", dialog.Title);
            Assert.StartsWith("There was an issue with starting Prilarex Anti-Cheat.", dialog.Message);
            Assert.Equal("https://support.prilarex.com/anti-cheat/", dialog.Url);
            // Missing keys come back empty in the fixed key order, so the footer differs from the
            // input.
            Assert.Equal("mode=&class=&component=launcher&error=99", new FooterModel(options).ErrorCode);
        }

        [Theory]
        [InlineData("mode=solo")]
        [InlineData("class=standard&component=robot")]
        public void UnsupportedValueThrowsBeforeTheOptionsChange(string error)
        {
            var options = new Options();
            // The asserts below show that a throw leaves no partial state behind: no ErrorId20,
            // the default class and an empty footer.
            Assert.ThrowsAny<Exception>(() => ErrorSchemaSelector.Pick(error).Parse(error, options));

            Assert.Null(options.ErrorOptions.ErrorId20);
            Assert.Equal(WindowClassId.StandardWithLog, options.ErrorOptions.WindowClass);
            Assert.Equal(string.Empty, new FooterModel(options).ErrorCode);
        }

        [Fact]
        public void RepeatedKeyThrows()
        {
            // Giving mode twice throws ArgumentException, which App turns into the default dialog.
            Assert.Throws<ArgumentException>(() => Parse("mode=multiplayer&mode=mixed-mode"));
        }
    }
}
