// Stand-in for the POS receipt printer. Each ticket is written as UTF-8 text to a new file in the
// folder named by the setting "PrinterFolder" (yyyyMMdd-HHmmss-fff-N.txt, so the files sort in
// the order they were printed).
using System;
using System.IO;
using System.Text;

namespace PosDevices
{
    public static class ReceiptPrinter
    {
        private static readonly object gate = new object();

        /// <summary>Prints one ticket and returns the file it went to.</summary>
        public static string Print(string ticket)
        {
            lock (gate)
            {
                string folder = DeviceSettings.path("PrinterFolder");
                Directory.CreateDirectory(folder);
                string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
                for (int n = 1; ; n++)
                {
                    string file = Path.Combine(folder, stamp + "-" + n + ".txt");
                    if (!File.Exists(file))
                    {
                        File.WriteAllText(file, ticket, Encoding.UTF8);
                        return file;
                    }
                }
            }
        }
    }
}
