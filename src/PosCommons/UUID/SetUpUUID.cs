using System;

namespace PosCommons.UUID
{
    /// <summary>
    /// New document numbers: a prefix (TH for a factory return, BS for a residue loss), the time to
    /// the millisecond and three random digits, e.g. TH20240518093015123407.
    /// </summary>
    public static class SetUpUUID
    {
        private static readonly Random random = new Random();
        private static string lastId;

        public static string getStoreReturnUUID()
        {
            return newId("TH");
        }

        public static string getStoreLossUUID()
        {
            return newId("BS");
        }

        private static string newId(string prefix)
        {
            lock (random)
            {
                string id;
                do
                {
                    id = prefix + DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString("000");
                } while (id == lastId);
                lastId = id;
                return id;
            }
        }
    }
}
