/*
 * Returns translated dialog text for a message key, choosing a per-language table from the current
 * culture and falling back to the English text for the same key. GetString is the entry point. It
 * reads the culture, tries that culture's table, and on any miss passes the key to
 * GetDefaultString, which reads the "en" table directly. All text lives in the single static
 * TRANSLATIONS table, which is built once before its first read and shared by every caller.
 * Returned strings are raw templates: the texts under keys containing THING carry a {0}
 * placeholder that the caller must fill, because nothing here formats them.
 */
using System.Collections.Generic;

namespace Medusa.Localization
{
    /// <summary>
    /// Static class with no instances and no state besides the TRANSLATIONS table, so nothing has
    /// to be set up before calling GetString. Each result depends only on two things: the culture
    /// value at call time and whatever the shared table holds at that moment.
    /// </summary>
    public static class SecurityDialogLocalization
    {
        public static string GetString(string key)
        {
            // The culture is read on every call and not cached here, so whatever it returns at
            // call time decides the table. The value is used as the outer key unchanged, and the
            // default string comparer is ordinal and case-sensitive. Only an exact match such as
            // "de" selects a table; "de-DE" or "DE" would miss and get English. If the value is
            // null, the first TryGetValue throws ArgumentNullException instead of falling back.
            string language = Language.Instance.Culture;

            // Declared without an initializer because TryGetValue assigns it as an out parameter.
            // After a failed lookup it holds null, which is why it is only used once the first
            // lookup has returned true.
            Dictionary<string, string> translations;
            // Also filled as an out parameter. It holds the matched template only when the second
            // lookup returns true; otherwise it is null and is never returned.
            string text;
            // The && short-circuits, so the inner lookup runs only when the culture has a table,
            // and a null translations is never dereferenced. A culture table that lacks the key is
            // treated the same as an unknown culture, so a partial table still works key by key.
            // If a key were added to "en" alone, a German user would get English text for that one
            // key and German text for all others.
            if (TRANSLATIONS.TryGetValue(language, out translations) && translations.TryGetValue(key, out text))
            {
                // The stored template is returned as is, with placeholders left in. For instance,
                // "how_to_disable_THING" under "de" yields "Wie man {0} deaktiviert". If the
                // caller fills it with string.Format, exactly one argument is needed. A
                // translation that adds {1} or an undoubled literal brace would then throw
                // FormatException at that call.
                return text;
            }
            // Reached in two cases: the culture has no table, or its table lacks the key. No
            // parent-culture fallback is tried (for example, trimming a region suffix), so "en" is
            // the only fallback target.
            return GetDefaultString(key);
        }

        /// <summary>
        /// Private and called only from GetString, so it runs only after the culture lookup has
        /// missed. It uses indexers rather than TryGetValue, so an unknown key raises
        /// KeyNotFoundException to the caller of GetString instead of returning null. The same
        /// exception is thrown when the current culture is "en" itself and the key is missing,
        /// since both stages then consult the same table.
        /// </summary>
        private static string GetDefaultString(string key)
        {
            // Both indexers throw when their key is absent. The outer key "en" must stay in
            // TRANSLATIONS, or every fallback fails with KeyNotFoundException. Every key any
            // caller passes must also be present in the English table, because this is the last
            // stop with no default text. When a new key is added, the English entry is the one
            // that cannot be skipped; entries in other languages are optional.
            return TRANSLATIONS["en"][key];
        }

        /// <summary>
        /// Maps a culture code to a table that maps a message key to its text template. There are
        /// eleven outer entries: en, de, it, fr, zh, ja, cs, es, pl, ru and uk. The collection
        /// initializer calls Add for each pair, so a duplicate key in any table throws
        /// ArgumentException during type initialization and surfaces as TypeInitializationException
        /// on first use. After that, every GetString call fails. The readonly modifier fixes only
        /// the reference; because the field is public, other code can still edit the dictionaries,
        /// and any edit affects all later lookups. The order of keys within a table has no effect.
        /// Port 30604 appears in one key name and in every translation of it.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, string>> TRANSLATIONS = new Dictionary<string, Dictionary<string, string>>
            {
                {"en", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Something is fishy..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Anti-cheat cannot run if {0} is enabled."},
                        {"how_to_disable_THING", "How to disable {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Anti-cheat cannot run if {0} is disabled."},
                        {"how_to_enable_THING", "How to enable {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "There was an issue with starting Prilarex Anti-Cheat. Please try restarting your PC or uninstalling Prilarex Anti-Cheat. Your games will reinstall it when needed."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "How to manually uninstall Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "An anti-cheat update cannot be acquired. Please check your firewall settings and try again."},
                        {"update_service_disabled", "Cannot start Prilarex Anti-Cheat Update Service because it's disabled. Please enable it or uninstall Prilarex Anti-Cheat. Your games will reinstall it when needed."},
                        {"how_to_enable_service", "How to enable the Prilarex Anti-Cheat Update Service"},
                        {"how_to_check_connectivity", "How to troubleshoot Prilarex Anti-Cheat connection issues"},
                        {"too_many_active_sessions", "One or more games are blocking operations on Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Please close all games using Prilarex Anti-Cheat and try again."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat requires port 30604 to be available."},
                        {"how_to_check_port_usage", "How to troubleshoot issues with busy ports"},
                        {"uninstall_failed", "There was a problem with uninstalling Prilarex Anti-Cheat. Please try again."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat failed to uninstall because there is a game using it. Please close all games and try again."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat failed to uninstall because its files are in use. Please close all programs using Prilarex Anti-Cheat files or restart the PC and try again."},
                        {"start_failed_busy", "Prilarex Anti-Cheat failed to start because another game using it is currently launching."},
                        {"please_try_again_after_first_game_has_finished", "Please try again after the first game has finished loading."},
                        {"reinstall_required", "Prilarex Anti-Cheat is attempting to repair itself because the installation is corrupt."},
                        {"windows_missing_security_updates", "Windows is missing the required security updates."},
                        {"code_signing_support_requirements", "View Code Signing Support requirement for Windows"},
                        {"how_to_manually_install_prilarex_anti_cheat", "How to manually install Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "There was an issue with installing Prilarex Anti-Cheat. Please try to manually install Prilarex Anti-Cheat. (If you still have issues: please reboot, manually uninstall and manually install Prilarex Anti-Cheat)"}
                    }
                },
                {"de", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Etwas stimmt nicht..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Anti-Cheat kann nicht ausgeführt werden, wenn {0} aktiviert ist."},
                        {"how_to_disable_THING", "Wie man {0} deaktiviert"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Anti-Cheat kann nicht ausgeführt werden, wenn {0} deaktiviert ist."},
                        {"how_to_enable_THING", "Wie man {0} aktiviert"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Es gab ein Problem beim Starten von Prilarex Anti-Cheat. Bitte versuchen Sie, Ihren PC neu zu starten, oder deinstallieren Sie Prilarex Anti-Cheat. Ihre Spiele werden es bei Bedarf erneut installieren."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Wie man Prilarex Anti-Cheat deinstalliert"},
                        {"anti_cheat_update_cannot_be_acquired", "Ein Anti-Cheat-Update kann nicht bezogen werden. Bitte überprüfen Sie Ihre Firewall-Einstellungen und versuchen Sie es erneut."},
                        {"update_service_disabled", "Prilarex Anti-Cheat Update-Service kann nicht gestartet werden, da der Service deaktiviert ist. Bitte aktivieren Sie ihn oder deinstallieren Sie Prilarex Anti-Cheat. Ihre Spiele werden ihn bei Bedarf wieder installieren."},
                        {"how_to_enable_service", "Wie man Prilarex Anti-Cheat Update-Service aktiviert"},
                        {"how_to_check_connectivity", "Wie man Prilarex Anti-Cheat Verbindungsprobleme behebt"},
                        {"too_many_active_sessions", "Ein oder mehrere Spiele blockieren Prozesse auf Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Bitte schließen Sie alle Spiele, die Prilarex Anti-Cheat verwenden, und versuchen Sie es erneut."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat benötigt Port 30604."},
                        {"how_to_check_port_usage", "Wie man Probleme mit belegten Ports diagnostiziert und behebt"},
                        {"uninstall_failed", "Prilarex Anti-Cheat Deinstallation ist fehlgeschlagen. Bitte versuchen Sie es erneut."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat konnte nicht deinstalliert werden, da es gerade von einem Spiel verwendet wird. Bitte schließen Sie alle Spiele, die Prilarex Anti-Cheat verwenden und versuchen Sie es erneut."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat konnte nicht deinstalliert werden, da benötigte Dateien von anderen Anwendungen verwendet werden. Bitte schließen Sie alle Programme, die Prilarex Anti-Cheat-Dateien verwenden oder starten Sie Ihren PC und versuchen Sie es erneut."},
                        {"start_failed_busy", "Prilarex Anti-Cheat konnte nicht gestartet werden, da ein anderes Spiel, das es verwendet, derzeit gestartet wird."},
                        {"please_try_again_after_first_game_has_finished", "Bitte versuchen Sie es erneut, nachdem das erste Spiel fertig geladen hat."},
                        {"reinstall_required", "Prilarex Anti-Cheat versucht, sich selbst zu reparieren, weil die Installation beschädigt ist."},
                        {"windows_missing_security_updates", "Windows fehlen die erforderlichen Sicherheitsupdates."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Wie man Prilarex Anti-Cheat manuell installiert"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Es gab ein Problem bei der Installation von Prilarex Anti-Cheat. Bitte versuchen Sie, Prilarex Anti-Cheat manuell zu installieren. (Falls Sie weiterhin Probleme haben: Bitte starten Sie Ihren Computer neu, deinstallieren Sie Prilarex Anti-Cheat manuell und installieren Sie es dann erneut manuell.)"},
                        {"code_signing_support_requirements", "Anforderungen für die Unterstützung der Code-Signierung anzeigen (für Windows)."}
                    }
                },
                {"it", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "C'è qualcosa che non quadra..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Anti-cheat non può essere eseguito se {0} è abilitato."},
                        {"how_to_disable_THING", "Come disabilitare {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Anti-cheat non può essere eseguito se {0} è disabilitato."},
                        {"how_to_enable_THING", "Come abilitare {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "C'è stato un problema nell'avviare Prilarex Anti-Cheat. Per favore, prova a riavviare il tuo PC o disinstallare Prilarex Anti-Cheat. I tuoi giochi lo reinstalleranno quando necessario."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Come disinstallare Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "Impossibile acquisire l'aggiornamento dell'anti-cheat. Controlla le impostazioni del firewall e riprova."},
                        {"update_service_disabled", "Impossibile avviare Prilarex Anti-Cheat Update Service perché è disabilitato. Prova ad abilitare o disinstallare manualmente Prilarex Anti-Cheat. I tuoi giochi lo reinstalleranno quando necessario."},
                        {"how_to_enable_service", "Come abilitare Prilarex Anti-Cheat Update Service"},
                        {"how_to_check_connectivity", "Come risolvere i problemi di connessione di Prilarex Anti-Cheat"},
                        {"too_many_active_sessions", "Uno o più giochi stanno bloccando le operazioni su Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Chiudi tutti i giochi utilizzando Prilarex Anti-Cheat e riprova."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat richiede che la porta 30604 sia disponibile."},
                        {"how_to_check_port_usage", "Come risolvere i problemi con le porte occupate."},
                        {"uninstall_failed", "Disinstallazione di Prilarex Anti-Cheat non riuscita. Per favore riprova."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat non è stato disinstallato perché è in uso in un gioco. Chiudi tutti i giochi che utilizzano Prilarex Anti-Cheat e riprova."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat non è stato disinstallato perché i suoi file sono in uso. Chiudi tutti i programmi che utillizano i file di Prilarex Anti-Cheat o riavvia il PC e riprova."},
                        {"start_failed_busy", "Impossibile avviare Prilarex Anti-Cheat perché è in corso l'avvio di un altro gioco che lo utilizza."},
                        {"please_try_again_after_first_game_has_finished", "Riprova una volta terminato il caricamento del primo gioco."},
                        {"reinstall_required", "Prilarex Anti-Cheat sta tentando di ripararsi perché l'installazione è danneggiata."},
                        {"windows_missing_security_updates", "A Windows mancano gli aggiornamenti di sicurezza richiesti."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Come installare manualmente Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Si è verificato un problema con l'installazione di Prilarex Anti-Cheat. Prova a installare manualmente Prilarex Anti-Cheat. (Se i problemi persistono: riavvia, disinstalla manualmente e installa manualmente Prilarex Anti-Cheat)"},
                        {"code_signing_support_requirements", "Visualizza i requisiti di supporto per la firma del codice per Windows"}
                    }
                },
                {"fr", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Quelque chose ne tourne pas rond..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "L'Anti-Cheat ne peut pas s'exécuter si {0} est activé."},
                        {"how_to_disable_THING", "Comment désactiver {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "L'Anti-Cheat ne peut pas s'exécuter si {0} est désactivé."},
                        {"how_to_enable_THING", "Comment activer {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Il y a eu un problème avec le démarrage de Prilarex Anti-Cheat. Veuillez essayer de redémarrer votre PC ou de désinstaller manuellement Prilarex Anti-Cheat. Vos jeux le réinstalleront en cas de besoin."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Comment désinstaller manuellement Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "Impossible d'acquérir une mise à jour Anti-Cheat. Veuillez vérifier vos paramètres de pare-feu et réessayer."},
                        {"update_service_disabled", "Impossible de démarrer le service de mise à jour de Prilarex Anti-Cheat car il est désactivé. Veuillez l'activer ou désinstaller Prilarex Anti-Cheat. Vos jeux le réinstalleront en cas de besoin."},
                        {"how_to_enable_service", "Comment activer le service de mise à jour de Prilarex Anti-Cheat"},
                        {"how_to_check_connectivity", "Comment résoudre les problèmes de connexion avec Prilarex Anti-Cheat"},
                        {"too_many_active_sessions", "Un ou plusieurs jeux bloquent les opérations sur Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Veuillez fermer tous les jeux utilisant Prilarex Anti-Cheat et réessayer."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat nécessite que le port 30604 soit disponible."},
                        {"how_to_check_port_usage", "Comment résoudre les problèmes liés aux ports occupés"},
                        {"uninstall_failed", "Problème lors de la désinstallation de Prilarex Anti-Cheat. Veuillez réessayer."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat n'a pas pu être désinstallé car un jeu l'utilise. Veuillez fermer tous les jeux et réessayer."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat n'a pas pu être désinstallé car ses fichiers sont en cours d'utilisation. Veuillez fermer tous les programmes utilisant les fichiers Prilarex Anti-Cheat ou redémarrer le PC et réessayer."},
                        {"start_failed_busy", "Prilarex Anti-Cheat n'a pas pu démarrer car un autre jeu l'utilise actuellement."},
                        {"please_try_again_after_first_game_has_finished", "Veuillez réessayer après que le premier jeu ait terminé le chargement."},
                        {"reinstall_required", "Prilarex Anti-Cheat tente de se réparer car l'installation est corrompue."},
                        {"windows_missing_security_updates", "Windows ne dispose pas des mises à jour de sécurité requises."},
                        {"code_signing_support_requirements", "Voir les exigences de prise en charge de la signature de code pour Windows"},
                        {"how_to_manually_install_prilarex_anti_cheat", "Comment installer manuellement Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Il y a eu un problème avec l'installation de Prilarex Anti-Cheat. Veuillez essayer de l'installer manuellement. (Si vous rencontrez toujours des problèmes: veuillez redémarrer, désinstaller manuellement et réinstaller Prilarex Anti-Cheat)"}
                    }
                },
                {"zh", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "发现可疑东西存在..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "如果启用{0}，Anti-cheat无法运行。"},
                        {"how_to_disable_THING", "如何禁用{0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "如果禁用{0}，Anti-cheat无法运行。"},
                        {"how_to_enable_THING", "如何激活{0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "在启动 Prilarex Anti-Cheat 时出现了问题。请尝试重启电脑或卸载 Prilarex Anti-Cheat。您的游戏会在需要时重新安装。"},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "如何手动卸载Denuvo Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "无法获取Anti-cheat更新。请检查您的防火墙设置并重试。"},
                        {"update_service_disabled", "无法启动Denuvo Anti-Cheat更新程序，因为它被禁用了。请激活它或者手动卸载Denuvo Anti-Cheat。你的游戏将在以后需要的时候重新安装它。"},
                        {"how_to_enable_service", "如何激活Denuvo Anti-Cheat的更新服务。"},
                        {"how_to_check_connectivity", "如何解决Denuvo Anti-Cheat 连接问题"},
                        {"too_many_active_sessions", "一个或多个游戏正在阻止对 Prilarex Anti-Cheat 的操作。"},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "请关闭所有使用Denuvo Anti-Cheat的游戏并且重试。"},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat要求端口30604可被使用。"},
                        {"how_to_check_port_usage", "如何排除繁忙端口问题的故障"},
                        {"uninstall_failed", "Prilarex Anti-Cheat卸载失败。请重试。"},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat卸载失败因为有一个游戏正在使用它。请关闭所有使用Denuvo Anti-Cheat的游戏然后重试。"},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat卸载失败因为它的文件正在被使用。请关闭所有使用Denuvo Anti-Cheat文件的程序或者重启电脑，然后重试。"},
                        {"start_failed_busy", "Prilarex Anti-Cheat启动失败，因为正在启动另一款使用该程序的游戏。"},
                        {"please_try_again_after_first_game_has_finished", "请在第一个游戏加载完毕后再试一次。"},
                        {"reinstall_required", "The Prilarex Anti-Cheat正在尝试自我修复，因为安装已损坏。"},
                        {"windows_missing_security_updates", "Windows缺少所需的安全更新。"},
                        {"how_to_manually_install_prilarex_anti_cheat", "如何手动安装Denuvo Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "安装Denuvo Anti-Cheat遇到问题。请尝试手动安装Denuvo Anti-Cheat。（如问题依然存在，请重启机器后手动卸载并手动重新安装Denuvo Anti-Cheat)"},
                        {"code_signing_support_requirements", "查看Windows支持代码签名的要求"}
                    }
                },
                {"ja", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "どこかおかしな動きを検知しました..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "アンチチートは、{0} が有効な場合に実行できません。"},
                        {"how_to_disable_THING", "{0}を無効にする方法"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "アンチチートは、{0} が無効な場合に実行できません。"},
                        {"how_to_enable_THING", "{0}を有効にする方法"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Prilarex Anti-Cheatの起動に問題が発生しました。PCを再起動するか、Prilarex Anti-Cheatをアンインストールしてみてください。必要な時にゲームが再インストールします。"},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "マニュアルで Prilarex Anti-Cheatをアンインストールする方法"},
                        {"anti_cheat_update_cannot_be_acquired", "アンチチートのアップデートを取得できません。ファイアウォールの設定を確認して、もう一度試してください。"},
                        {"update_service_disabled", "Prilarex Anti-Cheatが無効になっているのでDenuvo Anti-Cheatのアップデートサービスが開始できません。有効にするかDenuvo Anti-Cheatをアンインストーしてください。ゲームは必要な時に再インストールします"},
                        {"how_to_enable_service", "Prilarex Anti-Cheatのアップデートサービスを有効にする方法"},
                        {"how_to_check_connectivity", "Prilarex Anti-Cheatとの接続問題を解決する方法"},
                        {"too_many_active_sessions", "1つ以上のゲームがDenuvo Anti-Cheatでの操作をブロックしています。"},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Prilarex Anti-Cheatを使用しているすべてのゲームを閉じてから再度トライしてください。"},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat はポート 30604の利用が必要です。"},
                        {"how_to_check_port_usage", "ビジーなポートの問題をトラブルシューティングする方法"},
                        {"uninstall_failed", "Prilarex Anti-Cheatのアンインストールに問題がありました。再度トライしてください。"},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheatを使用しているゲームがあるためにアンインストールに失敗しました。すべてのゲームを終了してから再度トライしてください。"},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheatのファイルが使用されているためにアンインストールに失敗しました。Prilarex Anti-Cheatのファイルをしようしているすべてのプログラムを閉じるかPCを再起動てから再度トライしてください。"},
                        {"start_failed_busy", "別のゲームで Prilarex Anti-Cheatが起動しているので Prilarex Anti-Cheatを開始できません"},
                        {"please_try_again_after_first_game_has_finished", "最初のゲームのローディングが完了してから再度トライしてください"},
                        {"reinstall_required", "Prilarex Anti-Cheatのインストールに問題があったため修復を試みています。"},
                        {"windows_missing_security_updates", "Windowsで必要なセキュリティアップデートが見当たりません"},
                        {"how_to_manually_install_prilarex_anti_cheat", "マニュアルで Prilarex Anti-Cheatをインストールする方法"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Prilarex Anti-Cheatのインスト－ルに問題があります。再度Denuvo Anti-Cheatを手動でインストールしてください。（もしそれでも問題がある場合はいったん手動でアンインストールしてから再度Denuvo Anti-Cheatをインストールしてください。"},
                        {"code_signing_support_requirements", "Windowsのためのコードサイニングサポートの要件を表示"}
                    }
                },
                {"cs", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Něco je podezřelé..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Anti-cheat nemůže být spuštěn, když {0} je zapnutý."},
                        {"how_to_disable_THING", "Jak vypnout {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Ant-cheat nemůže být spuštěn, když {0} je vypnutý"},
                        {"how_to_enable_THING", "Jak zapnout {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Nastal problém při spouštění Anti-Cheat. Zkuste restartovat vaše PC nebo odinstalovat Prilarex Anti-Cheat. Vaše hry provedou reinstalaci, když to bude potřeba."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Jak ručně odinstalovat Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "Anti-cheat aktualizace nemohla být stažena. Zkontrolujte prosím vaši konfiguraci firewallu a zkuste to znovu."},
                        {"update_service_disabled", "Nelze spustit Prilarex Anti-Cheat aktualizační službu, protože je vypnutá. Prosím zapněte nebo odinstalujte Prilarex Anti-Cheat. Vaše hry provedou znovu instalaci, pokud to bude potřeba."},
                        {"how_to_enable_service", "Jak zapnout Prilarex Anti-Cheat Update Service."},
                        {"how_to_check_connectivity", "Jak odstranit problémy s Prilarex Anti-Cheat připojením"},
                        {"too_many_active_sessions", "Jedna nebo více her blokuje operace Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Prosím zavřete všechny hry používající Prilarex Anti-Cheat and zkuste to znovu."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat vyžaduje port 30604"},
                        {"how_to_check_port_usage", "Jak řešit problémy s vytíženými porty"},
                        {"uninstall_failed", "Prilarex Anti-Cheat nemohl být odinstalován. Zkuste to prosím znovu."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat nelze odinstalovat, protože jedna z aktivních her to používá. Prosím zavřete všechny hry používající Prilarex Anti-Cheat a zkuste to znovu."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat nemůže být odinstalován, protože soubory jsou používané. Prosím zavřete všechny programy používající soubory Prilarex Anti-Cheat, restartujte PC a zkuste to znovu."},
                        {"start_failed_busy", "Prilarex Anti-Cheat nemohl být spuštěn, protože jiná hra se právě spouští."},
                        {"please_try_again_after_first_game_has_finished", "Zkuste to prosím znovu až se první hra spustí."},
                        {"reinstall_required", "Prilarex Anti-Cheat spustil automatickou opravu, protože instalace je poškozená."},
                        {"windows_missing_security_updates", "Windows chybí požadované aktualizace zabezpečení."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Jak ručně spustit Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Nastal problém při instalaci Prilarex Anti-Cheat. Zkuste prosím nainstalovat Prilarex Anti-Cheat ručně. (Jestliže stále máte potíže, restartujte a poté odinstaluje a nainstalujte Prilarex Anti-Cheat)"},
                        {"code_signing_support_requirements", "Zobrazit požadavek na podporu podepisování kódu pro Windows"}
                    }
                },
                {"es", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Hemos detectado un problema desconocido..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Anti-cheat no puede estar activo si {0} está habilitado"},
                        {"how_to_disable_THING", "Cómo desactivar {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Anti-cheat no puede estar activo si {0} está inhabilitado"},
                        {"how_to_enable_THING", "Cómo habilitar {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Hubo un error con el inicio de Prilarex Anti-Cheat. Por favor, intente reiniciar su PC o desinstalar Prilarex Anti-Cheat. Sus juegos se reinstalarán cuando sea necesario"},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Cómo desinstalar manualmente Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "No se puede adquirir una actualización Anti-cheat. Verifique la configuración de su firewall e inténtelo nuevamente."},
                        {"update_service_disabled", "No se puede iniciar Prilarex Anti-Cheat Update Service porque está deshabilitado. Por favor, actívelo o desinstale manualmente Prilarex Anti-Cheat. Tus juegos lo volverán a instalar cuando sea necesario."},
                        {"how_to_enable_service", "Cómo habilitar Prilarex Anti-Cheat Update Service"},
                        {"how_to_check_connectivity", "Cómo solucionar problemas de conexión Prilarex Anti-Cheat"},
                        {"too_many_active_sessions", "Uno o más juegos estan bloqueando las operaciones de Prilarex Anti-Cheat"},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Cierra todos los juegos usando Prilarex Anti-Cheat e inténtalo de nuevo."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat requiere que el puerto 30604 esté disponible."},
                        {"how_to_check_port_usage", "Cómo solucionar problemas con puertos ocupados."},
                        {"uninstall_failed", "Error en la desinstalación de Prilarex Anti-Cheat. Por favor, inténtelo de nuevo."},
                        {"uninstall_failed_ac_update_service_running", "Prilarex Anti-Cheat no se pudo desinstalar porque hay un juego que lo utiliza. Cierra todos los juegos usando Prilarex Anti-Cheat e inténtalo de nuevo."},
                        {"uninstall_failed_ac_directory_open", "Prilarex Anti-Cheat no se pudo desinstalar porque sus archivos están en uso. Cierre todos los programas utilizando archivos Prilarex Anti-Cheat o reinicie el PC e inténtelo de nuevo."},
                        {"start_failed_busy", "Prilarex Anti-Cheat no pudo iniciarse porque actualmente se está iniciando otro juego que lo utiliza"},
                        {"please_try_again_after_first_game_has_finished", "Por favor, inténtalo de nuevo después de que el primer juego haya terminado de cargarse"},
                        {"reinstall_required", "Prilarex Anti-Cheat se está intentando reparar el mismo porque la instalación es corrupta"},
                        {"windows_missing_security_updates", "A Windows le faltan las actualizaciones de seguridad necesarias"},
                        {"how_to_manually_install_prilarex_anti_cheat", "Cómo instalar manualmente Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Hubo un problema con la instalación de Prilarex Anti-Cheat. Por favor, intente instalar manualmente Prilarex Anti-Cheat. (Si aún tiene problemas: reinicie, desinstale e instale manualmente Prilarex Anti-Cheat)"},
                        {"code_signing_support_requirements", "Ver requisito de compatibilidad con la firma de código para Windows"}
                    }
                },
                {"pl", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Podejrzana sprawa..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Oprogramowanie Prilarex Anti-Cheat nie może zostać uruchomione, jeśli {0} jest włączone."},
                        {"how_to_disable_THING", "Jak wyłączyć {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Oprogramowanie Prilarex Anti-Cheat nie może zostać uruchomione, jeśli {0} jest wyłączone."},
                        {"how_to_enable_THING", "Jak włączyć {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Oprogramowanie Prilarex Anti-Cheat nie mogło zostać uruchomione. Proszę odinstalować je ręcznie."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Jak ręcznie odinstalować Prilarex Anti-Cheat"},
                        {"anti_cheat_update_cannot_be_acquired", "Aktualizacja oprogramowania Prilarex Anti-Cheat nie mogła zostać pobrana. Proszę sprawdź swoje ustawienia zapory sieciowej I spróbuj ponownie."},
                        {"update_service_disabled", "Nie udało się uruchomić Prilarex Anti-Cheat Update Service, ponieważ jest on wyłączony. Proszę go włączyć, lub ręcznie odinstalować Prilarex Anti-Cheat. W razie potrzeby twoje gry zainstalują go ponownie."},
                        {"how_to_enable_service", "Jak włączyć Prilarex Anti-Cheat Update Service"},
                        {"how_to_check_connectivity", "Jak rozwiązać problemy sieciowe dla Prilarex Anti-Cheat"},
                        {"too_many_active_sessions", "Jedna bądź wiele gier blokują Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Proszę wyłączyć wszystkie gry używające Prilarex Anti-Cheat i spróbować ponownie."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat wymaga dostępności portu 30604."},
                        {"how_to_check_port_usage", "Jak rozwiązać problemy dotyczące zajętych portów."},
                        {"uninstall_failed", "Odinstalowanie Prilarex Anti-Cheat nie powiodło się. Spróbuj jeszcze raz."},
                        {"uninstall_failed_ac_update_service_running", "Odinstalowanie Prilarex Anti-Cheat nie powiodło się, ponieważ jest uruchomiona gra, która go używa. Proszę wyłączyć wszystkie gry używające Prilarex Anti-Cheat i spróbować ponownie."},
                        {"uninstall_failed_ac_directory_open", "Odinstalowanie Prilarex Anti-Cheat nie powiodło się, ponieważ jego pliki są używane. Proszę uruchomić ponownie komputer lub wyłączyć wszystkie programy używające plików Prilarex Anti-Cheat a następnie spróbować ponownie."},
                        {"start_failed_busy", "Nie udało się uruchomić Prilarex Anti-Cheat, ponieważ inna gra używająca tej technologii jest obecnie w procesie uruchamiana."},
                        {"please_try_again_after_first_game_has_finished", "Proszę spróbować ponownie jak pierwsza gra zakończy proces ładowania."},
                        {"reinstall_required", "Prilarex Anti-Cheat rozpoczyna probę samonaprawy z powodu uszkodzonej instalacji."},
                        {"windows_missing_security_updates", "W systemie Windows brakuje wymaganych aktualizacji zabezpieczeń."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Jak ręcznie zainstalować oprogramowanie Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Wystąpił błąd podczas instalacji Prilarex Anti-Cheat. Spróbuj ręcznie zainstalować oprogramowaie Prilarex Anti-Cheat. (Jeśli problemy nadal występują, uruchom ponownie komputer, a następnie usuń i ręcznie zainstaluj Prilarex Anti-Cheat.)"},
                        {"code_signing_support_requirements", "Wymaganie obsługi podpisywania kodu w systemie Windows"}
                    }
                },
                {"ru", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Здесь что-то странное..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Античит не может работать, если {0} включен."},
                        {"how_to_disable_THING", "Как отключить {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Античит не может работать, если {0} отключен."},
                        {"how_to_enable_THING", "Как включить {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Произошла ошибка при запуске Prilarex Anti-Cheat. Попробуйте перезагрузить ваш ПК или удалить Prilarex Anti-Cheat вручную. Ваши игры установят его заново, когда это будет необходимо."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Как деинсталлировать Prilarex Anti-Cheat вручную"},
                        {"anti_cheat_update_cannot_be_acquired", "Не удается получить обновление античита. Пожалуйста, проверьте настройки брандмауэра и попробуйте снова."},
                        {"update_service_disabled", "Не могу запустить Prilarex Anti-Cheat Update Service поскольку он отключён в настройках. Пожалуйста включите его или деинсталлируйте Prilarex Anti-Cheat вручную. Ваши игры сами переустановят Prilarex Anti-Cheat по мере надобности."},
                        {"how_to_enable_service", "Как включить сервис постоянного обновления Prilarex Anti-Cheat"},
                        {"how_to_check_connectivity", "Как устранить проблемы Prilarex Anti-Cheat, связанные с соединением."},
                        {"too_many_active_sessions", "Одна или несколько игр блокируют операции с Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Закройтие пожалуйста все игры использующие Prilarex Anti-Cheat и повторите попытку."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat требует доступности порта 30604."},
                        {"how_to_check_port_usage", "Как устранить проблемы с занятыми портами"},
                        {"uninstall_failed", "Деинсталлировать Prilarex Anti-Cheat не удалось. Повторите попытку."},
                        {"uninstall_failed_ac_update_service_running", "Система Prilarex Anti-Cheat не смогла деинсталлироваться, поскольку её файлы в настоящий момент используются игрой или играми. Чтобы деинсталлировать Prilarex Anti-Cheat, вначале закройте пожалуйста все игры её использующие, после чего повторите попытку деинсталляции."},
                        {"uninstall_failed_ac_directory_open", "Система Prilarex Anti-Cheat не смогла деинсталлироваться, поскольку её файлы продолжают использоваться. Чтобы деинсталлировать Prilarex Anti-Cheat, вначале закройте пожалуйста все программы, использующие файлы последней или перезагрузите компьютер, после чего повторите попытку деинсталляции."},
                        {"start_failed_busy", "Prilarex Anti-Cheat не удалось запустить, потому что другая игра, использующая его, в данный момент запускается."},
                        {"please_try_again_after_first_game_has_finished", "Пожалуйста, попробуйте еще раз после того, как первая игра завершит загрузку."},
                        {"reinstall_required", "Prilarex Anti-Cheat пытается восстановить себя, потому что установка повреждена."},
                        {"windows_missing_security_updates", "Отсутствуют необходимые обновления безопасности для Windows."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Как вручную установить Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "При установке Prilarex Anti-Cheat возникла проблема. Пожалуйста, попробуйте установить Prilarex Anti-Cheat вручную. (Если у вас все равно возникают проблемы: перезагрузитесь, вручную удалите и вручную установите Prilarex Anti-Cheat)"},
                        {"code_signing_support_requirements", "Посмотреть требования к поддержке подписи кода для Windows"}
                    }
                },
                {"uk", new Dictionary<string, string>
                    {
                        {"something_is_fishy", "Щось тут нечисто..."},
                        {"anti_cheat_cannot_run_if_THING_is_enabled", "Античит не може працювати, якщо {0} активовано."},
                        {"how_to_disable_THING", "Як вимкнути {0}"},
                        {"anti_cheat_cannot_run_if_THING_is_disabled", "Античит не може працювати, якщо {0} вимкнено."},
                        {"how_to_enable_THING", "Як увімкнути {0}"},
                        {"anti_cheat_failed_to_launch_please_manually_uninstall", "Виникла проблема при запуску Prilarex Anti-Cheat. Будь ласка, спробуйте перезавантажити комп'ютер або видалити Prilarex Anti-Cheat вручну. Ваші ігри встановлять його знову, коли це буде необхідно."},
                        {"how_to_manually_uninstall_prilarex_anti_cheat", "Як видалити Prilarex Anti-Cheat вручну"},
                        {"anti_cheat_update_cannot_be_acquired", "Не вдається отримати оновлення античиту. Будь ласка, перевірте налаштування брандмауера та спробуйте знову."},
                        {"update_service_disabled", "Неможливо запустити службу оновлень Prilarex Anti-Cheat, оскільки вона вимкнена. Будь ласка, увімкніть її або видаліть Prilarex Anti-Cheat. Ваші ігри встановлять його знову, коли це буде необхідно."},
                        {"how_to_enable_service", "Як увімкнути службу оновлень Prilarex Anti-Cheat"},
                        {"how_to_check_connectivity", "Як усунути проблеми з'єднання Prilarex Anti-Cheat"},
                        {"too_many_active_sessions", "Одна або кілька ігор блокують роботу Prilarex Anti-Cheat."},
                        {"please_close_all_games_using_prilarex_anti_cheat_and_try_again", "Будь ласка, закрийте всі ігри, які використовують Prilarex Anti-Cheat, і спробуйте знову."},
                        {"prilarex_ac_requires_port_30604_available", "Prilarex Anti-Cheat вимагає, щоб порт 30604 був доступний."},
                        {"how_to_check_port_usage", "Як вирішити проблеми з зайнятими портами"},
                        {"uninstall_failed", "Виникла проблема з видаленням Prilarex Anti-Cheat. Будь ласка, спробуйте ще раз."},
                        {"uninstall_failed_ac_update_service_running", "Не вдалося видалити Prilarex Anti-Cheat, оскільки його використовує гра. Будь ласка, закрийте всі ігри та спробуйте знову."},
                        {"uninstall_failed_ac_directory_open", "Не вдалося видалити Prilarex Anti-Cheat, оскільки файли використовуються. Будь ласка, закрийте всі програми, що використовують файли Prilarex Anti-Cheat, або перезавантажте комп'ютер та спробуйте знову."},
                        {"start_failed_busy", "Prilarex Anti-Cheat не вдалося запустити, оскільки інша гра, яка його використовує, зараз запускається."},
                        {"please_try_again_after_first_game_has_finished", "Будь ласка, спробуйте знову після завершення завантаження першої гри."},
                        {"reinstall_required", "Prilarex Anti-Cheat намагається відновити себе, оскільки установка пошкоджена."},
                        {"windows_missing_security_updates", "Windows не має необхідних оновлень безпеки."},
                        {"how_to_manually_install_prilarex_anti_cheat", "Як вручну встановити Prilarex Anti-Cheat"},
                        {"anti_cheat_failed_to_launch_please_manually_install", "Виникла проблема з встановленням Prilarex Anti-Cheat. Будь ласка, спробуйте вручну встановити Prilarex Anti-Cheat. (Якщо виникнуть проблеми: будь ласка, перезавантажтеся, вручну видаліть та встановіть Prilarex Anti-Cheat)"},
                        {"code_signing_support_requirements", "Переглянути вимоги щодо підтримки підпису коду для Windows"}
                    }
                }
            };
    }
}
