using System.IO;
using Medusa.models;

namespace Medusa.Services
{
    /// <summary>
    /// Collects the support report for the with-log and BSOD dialogs.
    /// </summary>
    public static class ReportService
    {
        /// <summary>
        /// Runs each check of Artifacts in turn, takes the WMI backup only where dxdiag gave no
        /// file, and writes the report to ARTIFACTS_FILE_NAME.
        /// </summary>
        public static void Collect()
        {
            var artifacts = Artifacts.Instance;
            artifacts.SetPrilarexLogFolderPresent(Directory.Exists(Config.PROGRAMFILES_PRILAREX_ANTICHEAT_DIR));
            artifacts.CheckForPrilarexAntiCheatUninstallerInRegistry();
            artifacts.CheckForPrilarexServices();
            artifacts.CollectFileInformation();
            artifacts.RunDxDiag();
            if (!artifacts.HasDxDiagFile)
                artifacts.RunDxDiagBackup();
            artifacts.WriteArtifactToJsonFile();
        }
    }
}
