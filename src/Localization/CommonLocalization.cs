/*
 * Serves the texts that all dialogs share from a static two-level table. Each call reads the
 * culture from Language.Instance, so a change to it takes effect on the next lookup and nothing
 * needs rebuilding.
 */
using System.Collections.Generic;

namespace Medusa.Localization
{
    /// <summary>
    /// A static lookup of the texts that every dialog shares, keyed first by culture code and then
    /// by message key, as SecurityDialogLocalization.
    /// </summary>
    public static class CommonLocalization
    {
        /// <summary>
        /// Returns the text for a key in the current language, falling back to English per key. A
        /// key missing from "en" raises KeyNotFoundException.
        /// </summary>
        public static string GetString(string key)
        {
            Dictionary<string, string> translations;
            string text;
            // Culture must match a table key exactly. "de" finds German, but "de-DE" or "DE" falls
            // through to English. A null Culture makes TryGetValue throw ArgumentNullException.
            if (TRANSLATIONS.TryGetValue(Language.Instance.Culture, out translations) && translations.TryGetValue(key, out text))
                return text;
            // English is indexed rather than probed. A key absent from it surfaces as
            // KeyNotFoundException instead of an empty text. For example, "no_such_id" under "de"
            // misses the German table and then throws here.
            return TRANSLATIONS["en"][key];
        }

        /// <summary>
        /// Eleven cultures, each holding the same two keys, something_went_wrong and quit. A new
        /// key needs at least an "en" entry, because every other culture falls back to it when its
        /// own table lacks the key.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, string>> TRANSLATIONS = new Dictionary<string, Dictionary<string, string>>
            {
                {"en", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Something went wrong"},
                        {"quit", "Quit"}
                    }
                },
                {"de", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Etwas ist schiefgelaufen"},
                        {"quit", "Beenden"}
                    }
                },
                {"it", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Qualcosa è andato storto"},
                        {"quit", "Esci"}
                    }
                },
                {"fr", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Une erreur s'est produite"},
                        {"quit", "Quitter"}
                    }
                },
                {"zh", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "出现问题"},
                        {"quit", "退出"}
                    }
                },
                {"ja", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "問題が発生しました"},
                        {"quit", "終了"}
                    }
                },
                {"cs", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Něco se pokazilo"},
                        {"quit", "Ukončit"}
                    }
                },
                {"es", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Algo salió mal"},
                        {"quit", "Salir"}
                    }
                },
                {"pl", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Coś poszło nie tak"},
                        {"quit", "Zakończ"}
                    }
                },
                {"ru", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Что-то пошло не так"},
                        {"quit", "Выйти"}
                    }
                },
                {"uk", new Dictionary<string, string>
                    {
                        {"something_went_wrong", "Щось пішло не так"},
                        {"quit", "Вийти"}
                    }
                }
            };
    }
}
