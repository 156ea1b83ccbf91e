using System;
using System.IO;

namespace Medusa.Services
{
    /// <summary>
    /// Fixed names, paths and addresses. The report files are written to the working folder.
    /// </summary>
    public static class Config
    {
        public const string PRILAREX_STRING = "Prilarex";
        public const string PRILAREX_UNINSTALLER_REGISTRY_SUBKEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Prilarex Anti-Cheat";
        public static readonly string PROGRAMFILES_PRILAREX_ANTICHEAT_DIR = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Prilarex Anti-Cheat");
        public const string DXDIAG_FILE_NAME = "dxdiag.txt";
        public const string ARTIFACTS_FILE_NAME = "artifacts.json";
        public const string SUPPORT_URL = "https://support.prilarex.com/anti-cheat/";
    }
}
