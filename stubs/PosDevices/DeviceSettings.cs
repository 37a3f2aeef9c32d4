// Part of the device stand-ins (see ReceiptPrinter, Scale, HostSync): where each of them keeps its
// file, read from the appSettings of the program's config file.
using System;
using System.Configuration;
using System.IO;

namespace PosDevices
{
    internal static class DeviceSettings
    {
        /// <summary>The path set under <paramref name="key"/>; a relative one is taken from the program's folder.</summary>
        public static string path(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException("appSettings key '" + key + "' is not set");
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value);
        }
    }
}
