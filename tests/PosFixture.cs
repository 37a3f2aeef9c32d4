using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace tests
{
    /// <summary>
    /// Test plumbing for the POS data layer and screens: runs the back-end stand-in on a free port
    /// of 127.0.0.1 (its base address is Url) for a test class, and gives a fresh local database.
    /// </summary>
    public class PosFixture : IDisposable
    {
        private readonly HttpListener backend;

        public string Url { get; private set; }

        public PosFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            backend = Backend.Program.Start(port, null);
            Url = "http://127.0.0.1:" + port;
        }

        /// <summary>Deletes the local database file, so its next use makes it from pos.sql.</summary>
        public static void FreshDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["POS_DB_PATH"]));
        }

        public void Dispose()
        {
            backend.Close();
        }
    }
}
