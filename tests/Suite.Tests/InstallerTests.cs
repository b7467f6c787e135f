/*
 * Runs OpsAppInstaller's Form1.cmd32_Click in a child process through Child.Run, on a directory
 * holding a 32bit/Files/Start32.ps1 script. The script only writes a marker file, so the file's
 * content proves the handler ran it.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace Suite.Tests
{
    /// <summary>OpsAppInstaller's Form1 handlers, in a child process because they end it with Environment.Exit.</summary>
    public class InstallerTests
    {
        [Fact]
        public void InstallButtonRunsStart32ThroughPowerShell()
        {
            string dir = Child.NewDir();
            Directory.CreateDirectory(Path.Combine(dir, "32bit", "Files"));
            string done = Path.Combine(dir, "ran.txt");
            File.WriteAllText(Path.Combine(dir, "32bit", "Files", "Start32.ps1"), "Set-Content -Path '" + done + "' -Value 'installed'\n");

            Assert.Equal(0, Child.Run("OpsAppInstaller.Form1, OpsAppInstaller", "cmd32_Click", dir));
            // Polls up to 300 times at 100 ms, about 30 seconds, for the marker file.
            for (int i = 0; i < 300 && !File.Exists(done); i++) Thread.Sleep(100);
            // Trim drops the line ending that Set-Content writes after the value.
            Assert.Equal("installed", File.ReadAllText(done).Trim());
        }
    }
}
