using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace tests
{
    /// <summary>
    /// Test plumbing for the POS data layer and screens: runs the back-end stand-in at the
    /// CREDIT_URL of the tests' config (its base address is Url) for the test classes of the
    /// "pos" collection, and gives a fresh local database.
    /// </summary>
    public class PosFixture : IDisposable
    {
        private readonly HttpListener backend;

        public string Url { get; private set; }

        public PosFixture()
        {
            Url = ConfigurationManager.AppSettings["CREDIT_URL"];
            // Another test run on this machine may hold the port for a while: wait for it.
            for (DateTime end = DateTime.Now.AddMinutes(3); backend == null; Thread.Sleep(1000))
            {
                try { backend = Backend.Program.Start(new Uri(Url).Port, null); }
                catch (System.Net.Sockets.SocketException) when (DateTime.Now < end) { }
            }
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

    [CollectionDefinition("pos")]
    public class PosCollection : ICollectionFixture<PosFixture>
    {
    }
}
