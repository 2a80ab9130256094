/*
 * Tests the update check and the separate Updater executable against a local FTP server that a
 * bash script starts for each test instance. The constructor picks a free loopback port and
 * launches the script with the build folder, two version strings, that port and a temporary root.
 * It then waits until the port accepts connections. Dispose stops the server and clears
 * UpdateProvider.URL, because the tests set static UpdateProvider fields and the process-wide
 * current directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace ThermalConductivity.Tests
{
    /// <summary>
    /// The update jobs against the update server's stand-in (stubs/ftp), served on 127.0.0.1.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        static readonly string Build = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A fresh GUID per instance keeps each test's server root and folders apart. The check
        /// test writes Version.xml here to change what the server reports.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly string url;
        readonly Process server;

        public UpdateTests()
        {
            // Binding port 0 makes the OS pick a free port. The listener is stopped at once so
            // that the server script can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            url = "ftp://127.0.0.1:" + port;
            string script = Path.GetFullPath(Path.Combine(Build, "../../../../../stubs/ftp/serve.sh"));
            server = Process.Start(new ProcessStartInfo("bash", $"\"{script}\" \"{Build}\" 9.9.9.9 2.0.0.0 {port} \"{root}\"") { UseShellExecute = false });
            // The loop polls up to 100 times, sleeping 100 ms after each failed connect, so it
            // waits about 10 s. If the port never opens, the constructor still returns.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { using (new TcpClient("127.0.0.1", port)) break; } catch (SocketException) { }
        }

        public void Dispose()
        {
            // The children of the bash process are killed first, since killing bash alone may
            // leave what it spawned running.
            Run("pkill", "-P " + server.Id);
            server.Kill();
            UpdateProvider.URL = null;
        }

        /// <summary>
        /// The call blocks until the child exits, and the child runs in the build folder unless a
        /// folder is given.
        /// </summary>
        static void Run(string file, string arguments, string folder = null)
        {
            using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, WorkingDirectory = folder ?? Build }))
                process.WaitForExit();
        }

        [Fact]
        public void CheckReportsNewerVersionAndFetchesTheUpdater()
        {
            string folder = Directory.CreateDirectory(Path.Combine(root + "-check")).FullName;
            string current = Environment.CurrentDirectory;
            UpdateProvider.URL = url;
            UpdateProvider.Name = "anonymous";
            UpdateProvider.Password = "guest";
            try
            {
                Environment.CurrentDirectory = folder;
                Assert.True(UpdateProvider.CheckUpdates());
                Assert.Equal("2.0.0.0", Program.UpdaterVersion);
                Assert.Equal(new FileInfo(Path.Combine(Build, "Updater.exe")).Length, new FileInfo(Path.Combine(folder, "Updater.exe")).Length);

                // Once the served versions equal the program's own, the check returns false and
                // must not download the updater again.
                File.WriteAllText(Path.Combine(root, "Version.xml"),
                    $"<Version><ProgrammVersion>{Program.AppVersion}</ProgrammVersion><UpdaterVersion>{Program.UpdaterVersion}</UpdaterVersion></Version>");
                File.Delete(Path.Combine(folder, "Updater.exe"));
                Assert.False(UpdateProvider.CheckUpdates());
                Assert.False(File.Exists(Path.Combine(folder, "Updater.exe")));
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }

        [Fact]
        public void UpdaterFetchesTheServedFilesAndStartsTheProgram()
        {
            string folder = Directory.CreateDirectory(root + "-program").FullName;
            File.Copy(Path.Combine(Build, "Updater.exe"), Path.Combine(folder, "Updater.exe"));
            // The Updater is expected to fetch the files into this folder and start
            // ThermalConductivity.exe there before it exits.
            Run("mono", $"Updater.exe {url} anonymous guest", folder);
            // The program that the Updater started runs from that folder.
            var started = Process.Start(new ProcessStartInfo("bash", $"-c \"for p in /proc/[0-9]*; do [ \\\"$(readlink $p/cwd)\\\" = '{folder}' ] && grep -q ThermalConductivity.exe $p/cmdline && echo ${{p#/proc/}}; done; true\"")
                { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The processes found are killed in the finally block even when an assertion fails.
            try
            {
                Assert.NotEmpty(started);
                foreach (var name in new[] { "ThermalConductivity.exe", "ThermalConductivity.db", "EntityFramework.dll" })
                    Assert.Equal(new FileInfo(Path.Combine(Build, name)).Length, new FileInfo(Path.Combine(folder, name)).Length);
            }
            finally
            {
                foreach (var id in started)
                    Process.GetProcessById(int.Parse(id)).Kill();
            }
        }

        [Fact]
        public void UpdaterRefusesNamesThatLeaveItsFolder()
        {
            // Reflection reaches the private static GetLocalPath in the loaded Updater assembly.
            var getLocalPath = Assembly.LoadFrom(Path.Combine(Build, "Updater.exe")).GetType("Updater.Program")
                .GetMethod("GetLocalPath", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(Path.Combine(Environment.CurrentDirectory, "a.dll"), getLocalPath.Invoke(null, new object[] { "a.dll" }));
            // A parent reference, an escaping relative path, an absolute path and an empty name
            // must each throw InvalidDataException, which Invoke wraps in
            // TargetInvocationException.
            foreach (var name in new[] { "..", "../a.dll", "/tmp/a.dll", "" })
            {
                var error = Assert.Throws<TargetInvocationException>(() => getLocalPath.Invoke(null, new object[] { name }));
                Assert.IsType<InvalidDataException>(error.InnerException);
            }
        }
    }
}
