/*
 * Checks an FTP folder for new versions and hands the update off to a separate updater program.
 * CheckUpdates downloads Version.xml using the shared static URL, Name and Password. If the
 * updater's version differs, it first downloads a fresh Updater.exe, then reports whether the
 * program version differs. GetUpdates starts Updater.exe with those same three values and exits.
 * URL, Name and Password must be set before either call.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;

namespace ThermalConductivity
{
    public static class UpdateProvider
    {
        /// <summary>
        /// FTP-URL с программой
        /// </summary>
        public static string URL { get; set; }
        /// <summary>
        /// Имя для входа
        /// </summary>
        public static string Name { get; set; }
        /// <summary>
        /// Пароль для входа
        /// </summary>
        public static string Password { get; set; }
        /// <summary>
        /// Метод проверки обновлений
        /// </summary>
        /// <returns>Возвращает результат наличия новой версии</returns>
        public static bool CheckUpdates()
        {
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(URL + "/" + "Version.xml");
            ftp.Method = WebRequestMethods.Ftp.DownloadFile;
            ftp.KeepAlive = false;
            // Uses ASCII transfer mode for the XML text; the Updater.exe download keeps the
            // default binary mode.
            ftp.UseBinary = false;
            ftp.Credentials = new NetworkCredential(Name, Password);
            FtpWebResponse FTPResponse = (FtpWebResponse)ftp.GetResponse();  
            using (Stream ftpResponsestream = FTPResponse.GetResponseStream())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Version));
                Version v = (Version)serializer.Deserialize(ftpResponsestream);
                FTPResponse.Close();
                // Compares plain strings, so any difference, even an older server version, counts
                // as a change. Program.UpdaterVersion is only changed after UpdateUpdater returns,
                // so if that download throws, the next check tries again.
                if (v.UpdaterVersion != Program.UpdaterVersion)
                {
                    UpdateUpdater();
                    Program.UpdaterVersion = v.UpdaterVersion;
                }
                // Returns true whenever the strings differ: "1.2" against "1.10" gives true.
                if (v.ProgrammVersion != Program.AppVersion)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Обновляет Программу_Обновления.exe
        /// </summary>
        private static void UpdateUpdater()
        {
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(URL + "/" + "Updater.exe");
            ftp.Method = WebRequestMethods.Ftp.DownloadFile;
            ftp.KeepAlive = false;
            ftp.Credentials = new NetworkCredential(Name, Password);
            FtpWebResponse response = (FtpWebResponse)ftp.GetResponse();
            using (Stream ftpStream = response.GetResponseStream())
            {
                // Relative path with FileMode.Create: writes Updater.exe into the current working
                // directory, replacing any existing file.
                using (Stream fileStream = new FileStream("Updater.exe", FileMode.Create, FileAccess.ReadWrite))
                {
                    byte[] buffer = new byte[1024];
                    int bytesRead = 0;
                    // Read returns 0 at end of stream; only bytesRead bytes are written, so the
                    // last partial 1024-byte chunk is not padded.
                    while ((bytesRead = ftpStream.Read(buffer, 0, buffer.Length)) > 0)
                        fileStream.Write(buffer, 0, bytesRead);
                }
            }
        }   
        /// <summary>
        /// Запускает обновление
        /// </summary>
        public static void GetUpdates()
        {
            // Passes URL, Name and Password joined by single spaces, then exits without waiting
            // for the updater.
            Process.Start("Updater.exe", URL + " " + Name + " " + Password);
            Application.Exit();
        }
    }
    /// <summary>
    /// Класс версий для десериализации
    /// </summary>
    public class Version
    {
        /// <summary>
        /// Версия программы
        /// </summary>
        public string ProgrammVersion { get; set; }
        /// <summary>
        /// Версия обновлятора
        /// </summary>
        public string UpdaterVersion { get; set; }
    }
}
