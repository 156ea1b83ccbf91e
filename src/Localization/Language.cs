using System.Globalization;

namespace Medusa.Localization
{
    /// <summary>
    /// The culture that every localization table looks up, as a two-letter code such as "de".
    /// </summary>
    public class Language
    {
        public static Language Instance { get; } = new Language();

        public string Culture { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
    }
}
