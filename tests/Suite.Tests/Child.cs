using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Suite.Tests
{
    /// <summary>Runs a job that ends the process (Environment.Exit) in a child: Suite.Tests.exe TYPE METHOD [WORKDIR].</summary>
    public static class Child
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 2) Directory.SetCurrentDirectory(args[2]);
            var type = Type.GetType(args[0], true);
            var form = Activator.CreateInstance(type);
            type.GetMethod(args[1], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            return 99;
        }

        /// <summary>Starts this exe under mono with the given arguments and returns its exit code.</summary>
        public static int Run(params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Assembly.GetExecutingAssembly().Location + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            { UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                if (!p.WaitForExit(60000)) { p.Kill(); return -999; }
                return p.ExitCode;
            }
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "suite-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
