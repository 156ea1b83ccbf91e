/*
 * Maps a language code and a message key to the user-facing text of a crash-report and anti-cheat
 * troubleshooting screen, with English as the fallback. All text lives in one static nested
 * dictionary that is built once, when the class is first touched. The outer key picks a language
 * table and the inner key picks a message. GetString reads the current culture from the shared
 * Language singleton and tries that table first. Whenever the culture or the key is missing,
 * GetString passes the key to GetDefaultString, which reads the English table. Nothing in this
 * class caches results or changes the tables after initialization.
 */
using System.Collections.Generic;

namespace Medusa.Localization
{
    /// <summary>
    /// The class is static, so there is no per-instance state. Every caller shares TRANSLATIONS and
    /// the same lookup rules. Apart from the key, the only input that varies between calls is the
    /// value of Language.Instance.Culture at that moment. The field is readonly, but that only
    /// fixes the reference. The dictionaries themselves stay mutable through the public field, and
    /// GetString reads whatever entries are present when it runs.
    /// </summary>
    public static class CrashReportLocalization
    {
        /// <summary>
        /// Outer keys are language codes and inner keys are message identifiers. Both levels use
        /// the default comparer, so matching is ordinal and case-sensitive: "DEFAULT_ACTION"
        /// differs from "default_action", and a culture of "EN" or "en-US" finds no table. The
        /// index-initializer syntax assigns through the indexer, so a key written twice in one
        /// table keeps its last value instead of throwing. The English, French and Ukrainian
        /// ready_to_send_report texts quote their own "send" label word for word, so editing one of
        /// those labels means editing the matching message as well.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, string>> TRANSLATIONS = new Dictionary<string, Dictionary<string, string>>
        {
            ["en"] = new Dictionary<string, string>
            {
                ["report_content"] = "Preview crash report content",
                ["send"] = "Send crash report",
                ["continue"] = "Continue",
                ["collecting_logs"] = "Collecting Logs",
                ["collecting_event_logs"] = "Collecting Event Logs",
                ["collecting_system_information"] = "Collecting System Information",
                ["running_dxdiag"] = "Running DxDiag",
                ["packaging_files"] = "Packaging files",
                ["ready_to_send_report"] = "Preview complete. Click \"Send crash report\" to send it.",
                ["uploading_files"] = "Uploading files",
                ["cleaning_up"] = "Cleaning up",
                ["success"] = "Success",
                ["include_uac"] = "Include files that require administrative privileges to collect",
                ["anti_cheat_troubleshooting"] = "Anti-Cheat Troubleshooting",
                ["you_stumbled_onto_a_diagnostic_tool"] = "You've stumbled onto a diagnostic tool, curious adventurer.",
                ["DEFAULT_ACTION"] = "If Prilarex support asked you to run this tool, please review the report content and click Send. Otherwise, you'll just be sending data into the void.",
                ["the_system_crashed_while_playing"] = "The system shutdown unexpectedly while playing.",
                ["BLUE_SCREEN_ACTION"] = "Unexpected shutdowns can be caused by buggy drivers or faulty hardware. Would you like to send a crash report to Prilarex to check if the last shutdown was related to Anti-Cheat?",
                ["some_multiplayer_features_not_available"] = "Some multiplayer features may not be available.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "This game has opted to require anti-cheat to play."
            },
            ["de"] = new Dictionary<string, string>
            {
                ["report_content"] = "Vorschau auf den Inhalt des Absturzberichts",
                ["include_uac"] = "Beziehen Sie Dateien ein, für die administrative Rechte erforderlich sind",
                ["the_system_crashed_while_playing"] = "Das System wurde unerwartet während des Spielens heruntergefahren.",
                ["some_multiplayer_features_not_available"] = "Einige Mehrspielerfunktionen sind möglicherweise nicht verfügbar.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Das Spiel benötigt Anti-Cheat um zu laufnen.",
                ["send"] = "Senden",
                ["continue"] = "Weiter",
                ["collecting_logs"] = "Logs werden gesammelt",
                ["collecting_event_logs"] = "Event Logs werden durchsucht",
                ["collecting_system_information"] = "System Information werden gesammelt",
                ["running_dxdiag"] = "DxDiag wird ausgeführt",
                ["packaging_files"] = "Dateien werden gepackt",
                ["ready_to_send_report"] = "Report bereit zum Abschicken",
                ["uploading_files"] = "Dateien werden hochgeladen",
                ["cleaning_up"] = "Temporäre Dateien werden gelöscht",
                ["success"] = "Erfolgreich",
                ["anti_cheat_troubleshooting"] = "Anti-Cheat Fehlerdiagnose",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Sie sind über ein Diagnose-Hilfsprogramm gestolpert, neugieriger Abenteurer.",
                ["DEFAULT_ACTION"] = "Wenn Prilarex-Support Sie gebeten hat, dieses Hilfsprogramm auszuführen, überprüfen Sie bitte unten den Report-Inhalt und drücken Sie auf Senden. Andernfalls, würden Sie die Daten ins Nichts schicken.",
                ["BLUE_SCREEN_ACTION"] = "Systemabschaltungen können von fehlerhaften Treibern oder defekter Hardware verursacht werden. Möchten Sie einen Crash-Report an Prilarex senden, um zu untersuchen, ob der letzte Absturz mit Anti-Cheat in Verbindung steht?"
            },
            ["it"] = new Dictionary<string, string>
            {
                ["send"] = "Invia",
                ["continue"] = "Continua",
                ["collecting_logs"] = "Raccolta dei registri",
                ["collecting_event_logs"] = "Raccolta dei registri evento",
                ["collecting_system_information"] = "Raccolta delle informazioni di sitema",
                ["running_dxdiag"] = "Esecuzione di DxDiag",
                ["packaging_files"] = "Compressione dei files",
                ["ready_to_send_report"] = "Files pronti per essere inviati",
                ["uploading_files"] = "Caricamento dei files",
                ["cleaning_up"] = "Eliminazione file temporanei",
                ["success"] = "Successo",
                ["include_uac"] = "Includi file che richiedono privilegi amministrativi per essere raccolti",
                ["anti_cheat_troubleshooting"] = "Anti-cheat Risoluzione Problemi",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Ti sei imbattuto/a in uno strumento per la diagnostica",
                ["DEFAULT_ACTION"] = "Solo se il supporto tecnico di Prilarex ti ha chiesto di eseguire questo strumento, rivedi il contenuto del rapporto e fai clic su Invia. Altrimenti, invierai semplicemente i dati nel vuoto.",
                ["BLUE_SCREEN_ACTION"] = "Gli inaspettati arresti del sistema potrebbe essere stati causati da driver o hardware diffettosi. Desideri inviare un rapporto sugli arresti anomali a Prilarex per verificare se l'ultimo arresto e' correlato ad Anti-Cheat?",
                ["report_content"] = "Anteprima del contenuto del rapporto sugli arresti anomali",
                ["include_uac"] = "Includi file che richiedono privilegi amministrativi per essere raccolti",
                ["the_system_crashed_while_playing"] = "Il sistema si è spento inaspettatamente durante il gioco.",
                ["some_multiplayer_features_not_available"] = "Alcune funzionalità multigiocatore potrebbero non essere disponibili.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Questo gioco ha scelto di richiedere l'anti-cheat per essere giocato."
            },
            ["fr"] = new Dictionary<string, string>
            {
                ["report_content"] = "Aperçu du contenu du rapport de crash",
                ["send"] = "Envoyer le rapport de crash",
                ["continue"] = "Continuer",
                ["collecting_logs"] = "Collecte des journaux",
                ["collecting_event_logs"] = "Collecte des journaux d'événements",
                ["collecting_system_information"] = "Collecte des informations système",
                ["running_dxdiag"] = "Exécution de DxDiag",
                ["packaging_files"] = "Emballage des fichiers",
                ["ready_to_send_report"] = "Aperçu complet. Cliquez sur \"Envoyer le rapport de crash\" pour l'envoyer.",
                ["uploading_files"] = "Téléchargement des fichiers",
                ["cleaning_up"] = "Nettoyage en cours",
                ["success"] = "Succès",
                ["include_uac"] = "Inclure les fichiers nécessitant des privilèges administratifs pour la collecte",
                ["anti_cheat_troubleshooting"] = "Dépannage Anti-Cheat",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Vous avez découvert un outil de diagnostic, aventurier curieux.",
                ["DEFAULT_ACTION"] = "Si le support Prilarex vous a demandé d'exécuter cet outil, veuillez examiner le contenu du rapport et cliquer sur Envoyer. Sinon, vous enverrez simplement des données dans le vide.",
                ["the_system_crashed_while_playing"] = "Le système s'est arrêté de manière inattendue pendant le jeu.",
                ["BLUE_SCREEN_ACTION"] = "Les arrêts inattendus peuvent être causés par des pilotes défectueux ou un matériel défectueux. Souhaitez-vous envoyer un rapport de crash à Prilarex pour vérifier si le dernier arrêt était lié à l'Anti-Cheat ?",
                ["some_multiplayer_features_not_available"] = "Certaines fonctionnalités multijoueurs peuvent ne pas être disponibles.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Ce jeu a choisi d'exiger l'Anti-Cheat pour jouer."
            },
            ["zh"] = new Dictionary<string, string>
            {
                ["send"] = "发送",
                ["continue"] = "继续",
                ["collecting_logs"] = "正在收集日志",
                ["collecting_event_logs"] = "正在收集事件日志",
                ["collecting_system_information"] = "正在收集系统信息",
                ["running_dxdiag"] = "正在执行 DxDiag",
                ["packaging_files"] = "正在打包文件",
                ["ready_to_send_report"] = "准备发送文件",
                ["uploading_files"] = "正在上传文件",
                ["cleaning_up"] = "正在清理",
                ["success"] = "成功",
                ["anti_cheat_troubleshooting"] = "Anti-Cheat 疑难排解",
                ["you_stumbled_onto_a_diagnostic_tool"] = "好奇的探索者, 你偶然发现了诊断工。",
                ["DEFAULT_ACTION"] = "如果Denuvo的 (技术)支持(人员) 要求你执行这个工具，请检查报告内容并且点击发送。 否则，你的发送的信息将无效。",
                ["BLUE_SCREEN_ACTION"] = "意外关机 可能是由于有问题的驱动或者硬件故障造成的。你是否愿意将崩溃报告发送给给Denuvo, 用来检查上一次关机是否和Anti-Cheat有关？",
                ["report_content"] = "预览崩溃报告内容",
                ["include_uac"] = "包括需要管理权限才能收集的文件",
                ["the_system_crashed_while_playing"] = "播放时系统意外关闭。",
                ["some_multiplayer_features_not_available"] = "一些多玩家游戏功能可能无法使用。",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "此游戏需要启动反作弊功能。"
            },
            ["ja"] = new Dictionary<string, string>
            {
                ["send"] = "送信",
                ["continue"] = "続ける",
                ["collecting_logs"] = "ログを収集しています",
                ["collecting_event_logs"] = "イベントログを収集しています",
                ["collecting_system_information"] = "システム情報を収集しています",
                ["running_dxdiag"] = "DxDiag診断ツールを起動しています",
                ["packaging_files"] = "収集情報のパッケージファイルを生成しています",
                ["ready_to_send_report"] = "ファイル送信の準備をしています",
                ["uploading_files"] = "ファイルをアップロードしています",
                ["cleaning_up"] = "テンポラリーファイルを削除しています",
                ["success"] = "完了しました",
                ["anti_cheat_troubleshooting"] = "Anti-Cheatトラブルシューティング",
                ["you_stumbled_onto_a_diagnostic_tool"] = "あなたは診断ツールまたは奇異な状況に遭遇しました。",
                ["DEFAULT_ACTION"] = "このツールを実行するように求められたら、内容をご確認後、送信ボタンをクリックしてください。さもなければデータは無効となります。",
                ["BLUE_SCREEN_ACTION"] = "予期せぬシャットダウンはバグのあるドライバもしくはハードウェアの不良に起因することがございます。前回のシャットダウンが Anti-Cheatに起因するものかどうかを調べるためにDenuvoにクラッシュレポート送信しますか？",
                ["report_content"] = "クラッシュレポートの内容のプレビュー",
                ["include_uac"] = "管理特権が必要なファイルを含める",
                ["the_system_crashed_while_playing"] = "プレイ中にシステムが予期せずシャットダウンしました。",
                ["some_multiplayer_features_not_available"] = "一部のマルチプレイヤー機能が利用できない場合があります。",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "このゲームは、プレイにアンチチートを必要とするように設定されています。"
            },
            ["cs"] = new Dictionary<string, string>
            {
                ["send"] = "Poslat",
                ["continue"] = "Pokračovat",
                ["collecting_logs"] = "Sběr logů",
                ["collecting_event_logs"] = "Sběr událostí",
                ["collecting_system_information"] = "Sběr systémových informací",
                ["running_dxdiag"] = "Probíhá DxDiag",
                ["packaging_files"] = "Balení souborů",
                ["ready_to_send_report"] = "Balík připraven",
                ["uploading_files"] = "Odesílání souborů",
                ["cleaning_up"] = "Mazání souborů",
                ["success"] = "Hotovo",
                ["anti_cheat_troubleshooting"] = "Anti-Cheat Odstraňování Problémů",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Narazil jste na diganostický nástroj, zvídavý dobrodruhu.",
                ["DEFAULT_ACTION"] = "V případě, že Prilarex podpora vyžádá použití tohoto nástroje, zkontrolujte obsah and klikněte na Poslat. Jinak se odešlou data zbytečně.",
                ["BLUE_SCREEN_ACTION"] = "Neočekávané restarty mohou být způsobeny špatnými ovladači nebo hardwarem. Chcete poslat záznam o události do Prilarex pro kontrolu, jestli poslední restart souvisí s Anti-Cheat?",
                ["report_content"] = "Náhled obsahu zprávy o selhání",
                ["include_uac"] = "Zahrňte soubory, které ke shromažďování vyžadují oprávnění správce",
                ["the_system_crashed_while_playing"] = "Systém se neočekávaně vypnul v průběhu hraní.",
                ["some_multiplayer_features_not_available"] = "Některé multiplayer funkce nebudou k dispozici.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Tato hra vyžaduje ke hraní anti_cheat."
            },
            ["es"] = new Dictionary<string, string>
            {
                ["report_content"] = "Vista previa del contenido del informe de errores",
                ["include_uac"] = "Incluir archivos que requierar de privilegios de administrador para recopilar",
                ["the_system_crashed_while_playing"] = "El sistema se ha apagado de manera inesperada mientras se jugaba.",
                ["some_multiplayer_features_not_available"] = "Algunas opciones de multijugador podrían no estar disponibles.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Este juego ha decidido que sea necesario el uso de antitrampas para poder jugar.",
                ["send"] = "Envíe",
                ["continue"] = "Seguir",
                ["collecting_logs"] = "Recopilando registros",
                ["collecting_event_logs"] = "Recopilando registros de eventos",
                ["collecting_system_information"] = "Recopilando información del sistema",
                ["running_dxdiag"] = "Ejecutando DxDiag",
                ["packaging_files"] = "Empaquetando archivos",
                ["ready_to_send_report"] = "Listo para enviar archivos",
                ["uploading_files"] = "Cargando archivos",
                ["cleaning_up"] = "Limpiando archivos",
                ["success"] = "Éxito",
                ["anti_cheat_troubleshooting"] = "Solución de Problemas Anti-Cheat",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Te has topado con una herramienta de diagnóstico, curioso aventurero.",
                ["DEFAULT_ACTION"] = "Si el soporte técnico de Prilarex le pidió que ejecutara esta herramienta, revise el contenido del informe y haga clic en Enviar. De lo contrario, solo enviará datos al vacío.",
                ["BLUE_SCREEN_ACTION"] = "Los apagados inesperados pueden ser causados por controladores con errores o hardware defectuoso. ¿Desea enviar un informe de bloqueo a Prilarex para comprobar si el último apagado estaba relacionado con Anti-Cheat?"
            },
            ["pl"] = new Dictionary<string, string>
            {
                ["send"] = "Wyślij",
                ["continue"] = "Kontynuuj",
                ["collecting_logs"] = "Gromadzenie Logów",
                ["collecting_event_logs"] = "Gromadzenie Logów Zdarzeń",
                ["collecting_system_information"] = "Gromadzenie Informacji Systemowych",
                ["running_dxdiag"] = "Uruchamianie DxDiag",
                ["packaging_files"] = "Pakowanie plików",
                ["ready_to_send_report"] = "Pliki gotowe do wysłania",
                ["uploading_files"] = "Wysyłanie plików",
                ["cleaning_up"] = "Czyszczenie",
                ["success"] = "Gotowe",
                ["anti_cheat_troubleshooting"] = "Rozwiązywanie Problemów z Anti-Cheat",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Ciekawski poszukiwaczu przygód, natknąłeś się na narzędzie diagnostyczne.",
                ["DEFAULT_ACTION"] = "Jeżeli zostałeś poproszony przez Prilarex o uruchomienie tego narzędzia, przejrzyj zawartość raportu i wciśnij przycisk Wyślij. W przeciwnym wypadku wysłane dane są zbędne.",
                ["BLUE_SCREEN_ACTION"] = "Przyczyną nieoczekiwanych wyłączeń może być wadliwy sterownik lub sprzęt. Czy chcesz wysłać raport do Prilarex w celu sprawdzenia czy ostatnie wyłączenie było związane z Anti-Cheat?",
                ["report_content"] = "Podejrzyj zawartość raportu awarii",
                ["include_uac"] = "Dołącz pliki, które wymagają praw administracyjnych do zebrania",
                ["the_system_crashed_while_playing"] = "System uległ niespodziewanemu zamknięciu podczas gry.",
                ["some_multiplayer_features_not_available"] = "Niektóre elementy gry wieloosobowej mogą być niedostępne.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Gra zdecydowała się mieć włączone oprogramowanie Anti-Cheat, aby móc w nią grać."
            },
            ["ru"] = new Dictionary<string, string>
            {
                ["send"] = "Послать",
                ["continue"] = "Продолжить",
                ["collecting_logs"] = "Собираю логи",
                ["collecting_event_logs"] = "Собираю логи событий",
                ["collecting_system_information"] = "Собираю информацию о системе",
                ["running_dxdiag"] = "Исполняю DxDiag",
                ["packaging_files"] = "Упаковываю файлы",
                ["ready_to_send_report"] = "Файлы готовы к отправке",
                ["uploading_files"] = "Закачиваю файлы",
                ["cleaning_up"] = "Чистка",
                ["success"] = "Успешно завершено",
                ["anti_cheat_troubleshooting"] = "Устранение Проблем с Anti-Cheat",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Вы наткнулись на программу диагностики, любознательный авантюрист.",
                ["DEFAULT_ACTION"] = "Если служба поддержки Prilarex попросила вас использовать эту утилиту, поверьте содержание вашего сообщения и кликните Send. В противном случае ваше сообщение никто не прочтёт.",
                ["BLUE_SCREEN_ACTION"] = "Неожиданные выключения и перезагрузки могут быть вызваны ошибками в драйверах и неисправными компонентами. Не могли бы вы послать сообщение о сбое в Prilarex, чтобы выяснить, был ли последний связан с Anti-Cheat?",
                ["report_content"] = "Предварительный просмотр содержимого отчета об ошибке",
                ["include_uac"] = "Включить файлы, требующие административных привилегий для сбора",
                ["the_system_crashed_while_playing"] = "Система неожиданно выключилась во время игры.",
                ["some_multiplayer_features_not_available"] = "Некоторые функции мультиплеера могут быть недоступны.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Эта игра требует наличия античита для игры."
            },
            ["uk"] = new Dictionary<string, string>
            {
                ["report_content"] = "Перегляд вмісту звіту про помилку",
                ["send"] = "Надіслати звіт про помилку",
                ["continue"] = "Продовжити",
                ["collecting_logs"] = "Збір журналів",
                ["collecting_event_logs"] = "Збір журналів подій",
                ["collecting_system_information"] = "Збір інформації про систему",
                ["running_dxdiag"] = "Запуск DxDiag",
                ["packaging_files"] = "Пакування файлів",
                ["ready_to_send_report"] = "Попередній перегляд завершено. Натисніть \"Надіслати звіт про помилку\", щоб відправити його.",
                ["uploading_files"] = "Завантаження файлів",
                ["cleaning_up"] = "Очищення",
                ["success"] = "Успіх",
                ["include_uac"] = "Включити файли, для збору яких потрібні адміністративні привілеї",
                ["anti_cheat_troubleshooting"] = "Усунення проблем з анти-читами",
                ["you_stumbled_onto_a_diagnostic_tool"] = "Ви натрапили на діагностичний інструмент, цікавий мандрівник.",
                ["DEFAULT_ACTION"] = "Якщо підтримка Prilarex попросила вас запустити цей інструмент, будь ласка, перегляньте вміст звіту та натисніть Надіслати. В іншому випадку, ви просто надсилатимете дані у порожнечу.",
                ["the_system_crashed_while_playing"] = "Система несподівано вимкнулася під час гри.",
                ["BLUE_SCREEN_ACTION"] = "Неочікувані вимкнення можуть бути викликані нестабільними драйверами або несправною апаратурою. Хочете надіслати звіт про помилку в Prilarex, щоб перевірити, чи останнє вимкнення було пов'язане з анти-читом?",
                ["some_multiplayer_features_not_available"] = "Деякі функції мультиплеера можуть бути недоступні.",
                ["publisher_opted_to_prevent_launch_without_anti_cheat"] = "Ця гра вимагає анти-чит для гри."
            }
        };

        /// <summary>
        /// Returns the text for key in the current culture, falling back to English in two cases:
        /// the culture has no table, or its table lacks the key. Traced: with culture "de" and key
        /// "success", the German table answers "Erfolgreich". With culture "nl", which has no
        /// table, the same key goes through GetDefaultString and returns "Success". The result
        /// never comes from a partial match: either the exact culture table holds the exact key, or
        /// English decides. A key that English also lacks ends in an exception, not in an empty
        /// string.
        /// </summary>
        public static string GetString(string key)
        {
            // The culture is read on every call rather than stored, so whatever value Culture
            // holds at call time decides the table. It is used directly as the outer dictionary
            // key, with no trimming, lower-casing or stripping of a region suffix. Its exact
            // spelling therefore decides whether a translated table is tried at all: "fr" matches,
            // but "fr-FR" falls straight through to English. A null culture makes the first
            // TryGetValue throw ArgumentNullException instead of falling back.
            var culture = Language.Instance.Culture;

            // The && short-circuits, so the inner lookup runs only when a table for the culture
            // exists, and translations is only read in that case. Both steps use TryGetValue
            // rather than the indexer, so a missing culture or a missing key reaches the fallback
            // instead of throwing KeyNotFoundException. A null key still throws
            // ArgumentNullException on either path. It throws here when the culture table exists,
            // and otherwise from the English indexer in GetDefaultString.
            if (TRANSLATIONS.TryGetValue(culture, out var translations) &&
                translations.TryGetValue(key, out var value))
            {
                // The stored string is returned as is, with no formatting, trimming or
                // substitution, so table text reaches the caller exactly as written. A hit here
                // means the current culture's wording wins even when English holds different text
                // for the same key. For example, under "es" the key "send" returns "Envíe" rather
                // than "Send crash report".
                return value;
            }

            // Reached for both failure modes of the lookup above, a missing table or a missing
            // key, and the two are not told apart. For example, with culture "pt" and key
            // "continue", no table matches and the result is "Continue". English is the last
            // resort. No third table is tried, so a key unknown to English ends inside
            // GetDefaultString with an exception.
            return GetDefaultString(key);
        }

        /// <summary>
        /// Private, and in this class it is called only from GetString. The English fallback is
        /// therefore reached only after the culture lookup has failed, never as a separate entry
        /// point that skips culture selection.
        /// </summary>
        private static string GetDefaultString(string key)
        {
            // Uses the throwing indexer at both levels. TRANSLATIONS["en"] relies on the English
            // table defined in the initializer above still being present. The inner indexer throws
            // KeyNotFoundException when the key is absent and ArgumentNullException when the key
            // is null. Every key requested through GetString must therefore exist in the English
            // table, even when other tables omit it. Example: GetString("cleaning_up") under
            // culture "xx" finds no "xx" table, arrives here, and returns "Cleaning up".
            return TRANSLATIONS["en"][key];
        }
    }
}
