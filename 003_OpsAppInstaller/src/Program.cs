/*
 * Runs Form1 as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace OpsAppInstaller
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
