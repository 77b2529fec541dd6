// Stand-in for the PSSpec updater: the separate program that AppManager.CheckVersion starts
// ("-mode full" when updating automatically at start-up, "-mode silent", or no mode when the user
// asks). The real updater downloads new releases from the maker's server, which cannot be had;
// this one only reports the installed version, and tells the user only when asked.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PsspecUpdater
{
    internal static class Program
    {
        private const string MODE_PARAMETER = "-mode";
        private const string PROGRAM_FILE = "Psspec.exe";

        [STAThread]
        private static int Main(string[] args)
        {
            var mode = string.Empty;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (string.Equals(args[i], MODE_PARAMETER, StringComparison.OrdinalIgnoreCase))
                {
                    mode = args[i + 1];
                }
            }

            var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PROGRAM_FILE);
            string message;
            if (File.Exists(program))
            {
                message = string.Format("PSSpec {0} is installed. No update source is configured, so there is no newer release to install.",
                    AssemblyName.GetAssemblyName(program).Version);
            }
            else
            {
                message = string.Format("{0} was not found next to the updater.", PROGRAM_FILE);
            }

            // Automatic checks ("full" at start-up, "silent") only speak when there is something
            // to install; a check the user asked for always answers.
            if (mode == string.Empty)
            {
                MessageBox.Show(message, "PSSpec Updater", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Console.WriteLine(message);
            }
            return 0;
        }
    }
}
