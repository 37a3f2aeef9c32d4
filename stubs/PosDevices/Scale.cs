// Stand-in for the electronic scale. Its reading is the file named by the setting "ScaleFile",
// which a person or a test writes: the gross weight in kg, then the word "stable" while the
// reading is steady, e.g. "1.250 stable" (or "1.250" while it still moves). No file reads as an
// empty, moving pan.
using System;
using System.Globalization;
using System.IO;

namespace PosDevices
{
    public static class Scale
    {
        /// <summary>The weight on the pan in kg; <paramref name="stable"/> tells whether it has settled.</summary>
        public static decimal Read(out bool stable)
        {
            stable = false;
            string file = DeviceSettings.path("ScaleFile");
            if (!File.Exists(file))
            {
                return 0m;
            }
            string[] words = File.ReadAllText(file).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            decimal weight;
            if (words.Length == 0 || !decimal.TryParse(words[0], NumberStyles.Number, CultureInfo.InvariantCulture, out weight))
            {
                return 0m;
            }
            stable = words.Length > 1 && words[1].Equals("stable", StringComparison.OrdinalIgnoreCase);
            return weight;
        }
    }
}
