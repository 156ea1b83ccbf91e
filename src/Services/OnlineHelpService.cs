using System.Text.RegularExpressions;
using Medusa.Settings;
using Medusa.Settings.Ids;

namespace Medusa.Services
{
    /// <summary>
    /// Builds the support page address of the error's SupportPage.
    /// </summary>
    public static class OnlineHelpService
    {
        /// <summary>
        /// The page is the id in kebab case, so HowToUninstall gives "how-to-uninstall". None gives
        /// SUPPORT_URL alone.
        /// </summary>
        public static string GetUrl(Options options)
        {
            var page = options.ErrorOptions.SupportPage;
            if (page == SupportPageId.None)
                return Config.SUPPORT_URL;
            return Config.SUPPORT_URL + Regex.Replace(page.ToString(), "(?<!^)([A-Z])", "-$1").ToLowerInvariant();
        }
    }
}
