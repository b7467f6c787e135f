/*
 * Runs ZipCntl23K's Main in-process with string arguments and checks its results through the exit
 * code, the extracted files, and the 7zz command line. One test packs a folder with 交換 and unpacks
 * it with 解凍; the other gives 解凍 an archive made by 7zz with a password the program does not hold.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Suite.Tests
{
    /// <summary>ZipCntl23K.exe through its own Program.Main, with the 7-zip32.dll stand-in beside it.</summary>
    public class ZipCntlTests
    {
        static int ZipCntlMain(params string[] args)
        {
            // Main is private and static and returns the exit code the tests compare.
            var main = Assembly.Load("ZipCntl23K").GetType("ZipCntl23K.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            return (int)main.Invoke(null, new object[] { args });
        }

        static string SevenZipList(string zip)
        {
            // -slt lists each entry's technical fields, including its Method line, and the
            // password is the one clsGlobalMod exposes.
            var p = Process.Start(new ProcessStartInfo("7zz", "l -slt -p\"" + ZipCntl26Kz.clsGlobalMod.Password + "\" \"" + zip + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void PackThenUnpackWithTheKnownPasswords()
        {
            string dir = Child.NewDir();
            string src = Path.Combine(dir, "調査 data");
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "標準地.txt"), "価格 123");
            string zip = Path.Combine(dir, "out.zip");

            Assert.Equal(0, ZipCntlMain("交換", zip, src, "True", "True"));
            string listing = SevenZipList(zip);
            Assert.Contains("AES-256", listing);
            // The entry is encrypted with AES-256 and stored without compression.
            Assert.Contains("Method = AES-256 Store", listing);

            string outDir = Path.Combine(dir, "out");
            Assert.Equal(0, ZipCntlMain("解凍", zip, outDir, "True", "True"));
            // The extracted path keeps the source folder name, space included, under the output
            // folder.
            Assert.Equal("価格 123", File.ReadAllText(Path.Combine(outDir, "調査 data", "標準地.txt")));
        }

        [Fact]
        public void UnpackGivesMinusOneWhenNoPasswordFits()
        {
            string dir = Child.NewDir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "x");
            string zip = Path.Combine(dir, "other.zip");
            // 7zz builds the archive with AES-256 and a password of its own, so the program has no
            // matching password.
            Process.Start(new ProcessStartInfo("7zz", "a -tzip \"" + zip + "\" \"" + Path.Combine(dir, "a.txt") + "\" -pOtherPassword -mem=AES256") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();

            // With no password fitting, 解凍 returns -1.
            Assert.Equal(-1, ZipCntlMain("解凍", zip, Path.Combine(dir, "out"), "True", "False"));
        }
    }
}
