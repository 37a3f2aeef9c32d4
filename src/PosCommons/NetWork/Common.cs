using PosDevices;

namespace PosCommons.NetWork
{
    /// <summary>
    /// The POS data sync (数据通讯), which the host program carries out. Safe to call from any
    /// thread: one sync runs at a time, and nothing here touches the UI.
    /// </summary>
    public class Common
    {
        private static readonly object gate = new object();

        public bool callSync()
        {
            lock (gate)
            {
                return HostSync.Request("sync");
            }
        }

        /// <summary>The sync with the number <paramref name="num"/> (the screens pass 1).</summary>
        public bool callSync(int num)
        {
            lock (gate)
            {
                return HostSync.Request("sync " + num);
            }
        }
    }
}
