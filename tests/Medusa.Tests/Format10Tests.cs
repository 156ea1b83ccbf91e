/*
 * Checks format 1.0 strings through the same selector. A name and its number give the same dialog
 * and footer, and anything undefined leaves the options at their defaults.
 */
using Medusa.Localization;
using Medusa.Settings;
using Medusa.Settings._10;
using Medusa.Settings.Ids;
using Medusa.Viewmodels;
using Xunit;

namespace Medusa.Tests
{
    public class Format10Tests
    {
        public Format10Tests()
        {
            Language.Instance.Culture = "en";
        }

        /// <summary>
        /// 3 is KernelDebuggingEnabled's place counting from 0, so both rows must produce the same
        /// dialog.
        /// </summary>
        [Theory]
        [InlineData("KernelDebuggingEnabled")]
        [InlineData("3")]
        public void NamedOrNumberedErrorShowsItsDialog(string error)
        {
            var options = new Options();
            ErrorSchemaSelector.Pick(error).Parse(error, options);

            var dialog = new InfoDialogViewModel(options);
            Assert.Equal("Something is fishy...", dialog.Title);
            Assert.Equal("Anti-cheat cannot run if Kernel Debugging is enabled.", dialog.Message);
            Assert.Equal("https://support.prilarex.com/anti-cheat/how-to-disable-kernel-debugging", dialog.Url);
            // The footer prints ErrorId10's name, so the numbered input shows the name too.
            Assert.Equal("KernelDebuggingEnabled", new FooterModel(options).ErrorCode);
            Assert.Equal(WindowClassId.StandardWithLog, options.ErrorOptions.WindowClass);
        }

        /// <summary>
        /// Lower case fails because name matching is case-sensitive, and 99 has no member. Null
        /// must pass through Pick and Parse without throwing.
        /// </summary>
        [Theory]
        [InlineData("Nonsense")]
        [InlineData("kerneldebuggingenabled")]
        [InlineData("99")]
        [InlineData(null)]
        public void UndefinedErrorLeavesTheOptions(string error)
        {
            var options = new Options();
            ErrorSchemaSelector.Pick(error).Parse(error, options);

            Assert.Null(options.ErrorOptions.ErrorId10);
            Assert.Equal(ErrorMessageId.None, options.ErrorOptions.ErrorMessage);
            Assert.Equal(SolutionId.None, options.ErrorOptions.Solution);
        }
    }
}
