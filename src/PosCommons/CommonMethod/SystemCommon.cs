using System.Configuration;

namespace PosCommons.CommonMethod
{
    /// <summary>
    /// The POS program's system parameters, read from the appSettings of the program's config file.
    /// </summary>
    public static class SystemCommon
    {
        public static string getStringSystemParam(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
