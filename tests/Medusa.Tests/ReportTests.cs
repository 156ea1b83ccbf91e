/*
 * Runs report steps in a fresh temporary working folder and checks the JSON they write. It then
 * checks that cleanup deletes both report files. Dispose restores the earlier folder and deletes
 * the temporary one with its contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using Medusa.models;
using Medusa.Services;
using Xunit;

namespace Medusa.Tests
{
    /// <summary>
    /// Runs in a folder of its own: off Windows the anti-cheat folder and the report files lie in
    /// the working folder.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so this captures the folder before it is
        /// changed.
        /// </summary>
        private readonly string _previousFolder = Directory.GetCurrentDirectory();
        private readonly string _folder = Directory.CreateTempSubdirectory("medusa").FullName;

        public ReportTests()
        {
            Directory.SetCurrentDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_previousFolder);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ReportHoldsFilesAndDxDiagAndCleanupDeletesIt()
        {
            // Two logs of three and zero bytes give the sizes and hashes the assertions expect.
            Directory.CreateDirectory(Config.PROGRAMFILES_PRILAREX_ANTICHEAT_DIR);
            File.WriteAllText(Path.Combine(Config.PROGRAMFILES_PRILAREX_ANTICHEAT_DIR, "a.log"), "abc");
            File.WriteAllText(Path.Combine(Config.PROGRAMFILES_PRILAREX_ANTICHEAT_DIR, "b.log"), "");
            // Five levels up from the test output folder is a stubs folder. It is put first on
            // PATH, so programs that RunDxDiag starts by name are looked up there first.
            var stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs"));
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            try
            {
                // Only three report steps run here, not ReportService.Collect, so the registry,
                // service and backup steps are left out.
                var artifacts = Artifacts.Instance;
                artifacts.CollectFileInformation();
                artifacts.RunDxDiag();
                artifacts.WriteArtifactToJsonFile();
            }
            finally
            {
                // PATH belongs to the whole process, so it is restored even if a step throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            using (var json = JsonDocument.Parse(File.ReadAllText(Config.ARTIFACTS_FILE_NAME)))
            {
                // Each entry ends with name, SHA-1 and size. The expected hashes are those of
                // "abc" and of no bytes, matching what was written above.
                var files = json.RootElement.GetProperty("FileInformation").EnumerateArray().Select(f => f.GetString()).ToList();
                Assert.Contains(files, f => f.EndsWith("a.log; SHA1:a9993e364706816aba3e25717850c26c9cd0d89d; File size:3 Bytes"));
                Assert.Contains(files, f => f.EndsWith("b.log; SHA1:da39a3ee5e6b4b0d3255bfef95601890afd80709; File size:0 Bytes"));
                Assert.True(json.RootElement.GetProperty("HasDxDiagFile").GetBoolean());
            }
            Assert.Contains("System Information", File.ReadAllText(Config.DXDIAG_FILE_NAME));

            CleanupService.Cleanup();
            Assert.False(File.Exists(Config.ARTIFACTS_FILE_NAME));
            Assert.False(File.Exists(Config.DXDIAG_FILE_NAME));
        }

        [Fact]
        public void MissingFolderLeavesFileInformationEmpty()
        {
            var artifacts = Artifacts.Instance;
            // Instance is shared between tests, so the test compares against the earlier count
            // rather than zero.
            var count = artifacts.FileInformation.Count;
            artifacts.SetPrilarexLogFolderPresent(true);

            artifacts.CollectFileInformation();

            Assert.Equal(count, artifacts.FileInformation.Count);
            // The flag was set true, yet with no folder present CollectFileInformation is expected
            // to leave it false.
            Assert.False(artifacts.IsPrilarexLogFolderPresent);
        }
    }
}
