using System.IO;

namespace Medusa.Services
{
    /// <summary>
    /// Removes the support report's files before the program exits.
    /// </summary>
    public static class CleanupService
    {
        public static void Cleanup()
        {
            if (File.Exists(Config.DXDIAG_FILE_NAME))
                File.Delete(Config.DXDIAG_FILE_NAME);
            if (File.Exists(Config.ARTIFACTS_FILE_NAME))
                File.Delete(Config.ARTIFACTS_FILE_NAME);
        }
    }
}
