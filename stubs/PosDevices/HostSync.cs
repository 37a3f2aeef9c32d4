// Stand-in for the POS host program's data synchronisation (数据通讯). Each sync request is recorded
// as a line "yyyy-MM-dd HH:mm:ss <request>" appended to the file named by the setting "SyncFile",
// so that a person or a test can see that it was asked for.
using System;
using System.IO;
using System.Text;

namespace PosDevices
{
    public static class HostSync
    {
        /// <summary>Records one sync request; true once it is recorded. The caller makes one request at a time.</summary>
        public static bool Request(string request)
        {
            string file = DeviceSettings.path("SyncFile");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + request + Environment.NewLine, Encoding.UTF8);
            return true;
        }
    }
}
