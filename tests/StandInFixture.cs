/*
 * Test fixture that starts a separate SQL Server-compatible process for the test run and stops it
 * afterwards. It walks up from the test binaries until it finds Database/Tables.sql, then runs the
 * server DLL under that directory with dotnet, passing 0 and a fresh temp database path. It reads
 * the listening port from the server's first output line and rewrites only the DataSource of the
 * configured connection string. Dispose clears connection pools, stops the process and deletes the
 * database file.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Component.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built beforehand) on a free port with a new
    /// database file, and points the "ConnectionString" of this test project's App.config at it.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        readonly Process server;
        /// <summary>
        /// A new GUID per fixture gives each run its own database file in the temp directory.
        /// </summary>
        readonly string databaseFile = Path.Combine(Path.GetTempPath(), "component-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public StandInFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Database", "Tables.sql")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var start = new ProcessStartInfo("dotnet")
            {
                Arguments = "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll") + "\" 0 \"" + databaseFile + "\"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            server = Process.Start(start);
            // Blocks until the server writes its first line; if output ends first, the empty
            // string makes the assert below fail with a readable message.
            string line = server.StandardOutput.ReadLine() ?? "";
            Match port = Regex.Match(line, @"Listening on 127\.0\.0\.1:(\d+)");
            Assert.True(port.Success, "the stand-in did not start: " + line);

            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            ConnectionStringSettings settings = config.ConnectionStrings.ConnectionStrings[Utility.Connect.ConnectionStringName];
            // "host,port" is SQL Server's data source form for a TCP port; every other connection
            // setting is kept as configured.
            settings.ConnectionString = new SqlConnectionStringBuilder(settings.ConnectionString) { DataSource = "127.0.0.1," + port.Groups[1].Value }.ConnectionString;
            config.Save();
        }

        public void Dispose()
        {
            // Drops pooled connections so none stay open to the process being stopped.
            SqlConnection.ClearAllPools();
            if (!server.HasExited)
                server.Kill();
            // Waiting for exit before deleting the file ensures the server process has ended
            // first.
            server.WaitForExit();
            File.Delete(databaseFile);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
