/*
 * Starts one database server process for the whole test run and gives tests connections to it. The
 * static constructor walks up to the folder holding "stubs", builds the stub project into the
 * workspace, and launches it on a free port with a database file and the MIS schema script. It
 * then waits until the port accepts connections. Execute and Query each open a fresh sa connection
 * to the MIS catalog per call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MISAdmin.Tests
{
    /// <summary>
    /// Builds and starts the SQL Server stand-in of stubs/SqlServer once for the run, on a free
    /// loopback port; the tool reaches it through its own database address setting.
    /// </summary>
    static class SqlServerStub
    {
        public static readonly string Address;
        /// <summary>
        /// A loopback address on a port that was free when the class loaded; no server is started
        /// on it.
        /// </summary>
        public static readonly string StoppedAddress = "127.0.0.1," + FreePort();
        private static readonly Process server;

        static SqlServerStub()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(repo, "stubs")))
            {
                repo = Path.GetDirectoryName(repo.TrimEnd(Path.DirectorySeparatorChar));
            }
            string output = Path.Combine(Workspace.Root, "stub");
            // Run throws on a non-zero exit code, which fails the static constructor and with it
            // every later use of the class.
            Run("dotnet", "build \"" + Path.Combine(repo, "stubs", "SqlServer") + "\" -nologo -v q -o \"" + output + "\"");

            int port = FreePort();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(output, "SqlServerStub.dll") + "\" " + port + " \"" + Path.Combine(Workspace.Root, "mis.db") + "\" \"" + Path.Combine(repo, "src", "Database", "MISDatabase.sql") + "\"") { UseShellExecute = false });
            // Both handlers kill the process if it is still running, so it does not outlive the
            // test run.
            AppDomain.CurrentDomain.DomainUnload += Stop;
            AppDomain.CurrentDomain.ProcessExit += Stop;
            Address = "127.0.0.1," + port;
            // Up to 100 attempts 100 ms apart, about ten seconds; if the port never opens, the
            // loop ends without an error and the first query fails instead.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private static void Stop(object sender, EventArgs e)
        {
            if (!server.HasExited)
            {
                server.Kill();
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is released before being returned, so it is only known to have been free at
            // that moment.
            listener.Stop();
            return port;
        }

        private static void Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(file + " " + arguments + " failed");
                }
            }
        }

        private static SqlConnection Open()
        {
            SqlConnection connection = new SqlConnection("Data Source=" + Address + ";Initial Catalog=MIS;user id=sa;password=test");
            connection.Open();
            return connection;
        }

        public static void Execute(string sql)
        {
            using (SqlConnection connection = Open())
            {
                new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>Each row of the query as its columns' text joined by '|'.</summary>
        public static List<string> Query(string sql)
        {
            List<string> rows = new List<string>();
            using (SqlConnection connection = Open())
            using (SqlDataReader reader = new SqlCommand(sql, connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    string[] values = new string[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Convert.ToString turns a database NULL into an empty string, so a NULL
                        // column shows as nothing between its '|' separators.
                        values[i] = Convert.ToString(reader[i]);
                    }
                    rows.Add(string.Join("|", values));
                }
            }
            return rows;
        }
    }
}
