/*
 * Starts the Windows Forms application. It turns on visual styles, passes the update server
 * address, name and password from the settings to UpdateProvider, and then runs the main form. The
 * program version comes from the assembly. The updater version comes from Updater.exe next to the
 * program, or is an empty string when that file is absent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ThermalConductivity.Forms;
using ThermalConductivity.Properties;

namespace ThermalConductivity
{
    static class Program
    {
        /// <summary>
        /// Версия программы
        /// </summary>
        public static string AppVersion { get; } = typeof(Program).Assembly.GetName().Version.ToString();
        /// <summary>
        /// Версия программы обновления, лежащей рядом с программой
        /// </summary>
        public static string UpdaterVersion { get; set; } = GetUpdaterVersion();

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The password is the stored value decrypted for the current user, or the stored text
            // as is; all three are set before Application.Run, which returns only once the main
            // form closes.
            UpdateProvider.URL = Settings.Default.Url;
            UpdateProvider.Name = Settings.Default.Name;
            UpdateProvider.Password = Settings.Default.FtpPassword;
            Application.Run(new fMain());
        }

        private static string GetUpdaterVersion()
        {
            // Looked up in the application base directory, not the working directory.
            string updater = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe");
            return File.Exists(updater) ? FileVersionInfo.GetVersionInfo(updater).FileVersion : "";
        }
    }
}
