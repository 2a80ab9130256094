/*
 * Downloads every file named in an FTP server's Data listing into the current working directory,
 * then launches ThermalConductivity.exe. Main stores the URL and credentials in static fields that
 * GetFileList and DownloadFile both read, so Main must set them first. GetFileList supplies the
 * names, and DownloadFile maps each one through GetLocalPath and copies the stream to disk. The
 * first failure stops the remaining downloads, and files already written stay in place.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Diagnostics;

namespace Updater
{
    class Program
    {
        /// <summary>
        /// Set once by Main from the arguments, before any request is built.
        /// </summary>
        static string URL = "";
        static string Name = "";
        static string Password = "";
        static void Main(string[] args)
        {
            try
            {
                // With fewer than three arguments this throws, so nothing is downloaded but the
                // program is still launched.
                URL = args[0];
                Name = args[1];
                Password = args[2];
                List<string> files = GetFileList();
                foreach (string file in files)
                {
                    DownloadFile(file);
                }
            }
            catch (Exception ex)
            {
                // The program is started all the same; the failure is reported and the exit code
                // tells it.
                Console.Error.WriteLine("Ошибка обновления: " + ex.Message);
                Environment.ExitCode = 1;
            }
            finally
            {
                Process.Start("ThermalConductivity.exe");
            }
        }
        static List<string> GetFileList()
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(URL + "/Data");
            request.Method = "NLST";
            request.KeepAlive = false;
            request.Credentials = new NetworkCredential(Name, Password);
            List<string> fileList = new List<string>();
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Each line of the NLST reply becomes one entry, kept exactly as received,
                    // including any directory prefix.
                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        fileList.Add(line);
                    }
                }
            }
            return fileList;
        }
        static void DownloadFile(string file)
        {
            // Keeps the segment after the first slash, so "Data/a.dll" gives "a.dll". An entry
            // without a slash throws here.
            string localPath = GetLocalPath(file.Split('/')[1]);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(URL + "/" + file);
            request.Method = "RETR";
            request.KeepAlive = false;
            request.Credentials = new NetworkCredential(Name, Password);
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                // FileMode.Create overwrites a local file of the same name.
                using (FileStream fileStream = new FileStream(localPath, FileMode.Create, FileAccess.ReadWrite))
                {
                    byte[] byteArrayResult = new byte[1024];
                    int readCount = stream.Read(byteArrayResult, 0, byteArrayResult.Length);
                    while (readCount > 0)
                    {
                        fileStream.Write(byteArrayResult, 0, readCount);
                        readCount = stream.Read(byteArrayResult, 0, byteArrayResult.Length);
                    }
                }
            }
        }
        private static string GetLocalPath(string name)
        {
            string baseDir = Path.GetFullPath(".");
            // The trailing separator makes the prefix test below reject a sibling folder such as
            // "C:\App2" when the base is "C:\App".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            string target = Path.GetFullPath(Path.Combine(baseDir, name));
            // A name that resolves outside the base, such as "../x.dll", or to the base itself,
            // such as ".", is refused. The comparison ignores case.
            if (target.Length <= baseDir.Length || !target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Invalid file name: " + name);
            }
            return target;
        }
    }
}
