/*
 * Finds one key's value in an INI file by reading it line by line. It tracks the current [section]
 * header and returns the trimmed text after the '=' of the first matching key. A missing file,
 * section or key gives def.
 */
using System;
using System.IO;

namespace PosCommons.OperateIniFile
{
    /// <summary>
    /// Reads INI files (e.g. pos.ini). A relative path is taken from the program's folder, and
    /// backslashes in it work on any system.
    /// </summary>
    public static class OperateIniFile
    {
        public static string ReadIniData(string section, string key, string def, string path)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(file))
            {
                return def;
            }
            // Stays null until the first header, so keys above any [section] never match.
            string current = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                // Header and key names are trimmed and compared ignoring case.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (line.Contains("=") && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // Only the first '=' splits the line, so "url=a=b" gives "a=b". A key repeated
                    // in the section gives its first value.
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return def;
        }
    }
}
