// Stand-in for the field device on the HART line: a plain table of parameter values and of the response code the
// device answers per HART command. Not a HART implementation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Stubs.Device
{
    public class SimulatedDevice
    {
        /// <summary>Parameter name → value (int, double, bool, string or int[]).</summary>
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        /// <summary>HART command number → response code the device answers (0 unless set).</summary>
        public Dictionary<int, int> ResponseCodes { get; } = new Dictionary<int, int>();

        public bool Connected { get; set; }

        public int DeviceType { get; private set; }

        /// <summary>Data file of the device, or "" when the type has none.</summary>
        public string DataFile { get; private set; } = "";

        /// <summary>
        /// Loads Device/device-common.txt and then Device/device-&lt;type&gt;.txt from the folder (lines name=value).
        /// Each entry of <paramref name="overrides"/> sets a value; an empty value removes the parameter; a name
        /// "response.&lt;cmd&gt;" sets the response code of a command.
        /// </summary>
        public static SimulatedDevice Load(int deviceType, string folder, IDictionary<string, string> overrides = null)
        {
            var device = new SimulatedDevice { DeviceType = deviceType };
            string dir = Path.Combine(folder, "Device");
            device.ReadFile(Path.Combine(dir, "device-common.txt"));
            string typeFile = Path.Combine(dir, "device-" + deviceType.ToString(CultureInfo.InvariantCulture) + ".txt");
            if (File.Exists(typeFile))
            {
                device.ReadFile(typeFile);
                device.DataFile = typeFile;
            }
            if (overrides != null)
            {
                foreach (var kv in overrides)
                {
                    device.Set(kv.Key, kv.Value);
                }
            }
            return device;
        }

        private void ReadFile(string file)
        {
            foreach (var kv in ReadLines(file))
            {
                Set(kv.Key, kv.Value);
            }
        }

        /// <summary>The name=value lines of a data file ('#' starts a comment line).</summary>
        public static IEnumerable<KeyValuePair<string, string>> ReadLines(string file)
        {
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length > 0 && !line.StartsWith("#") && eq > 0)
                {
                    yield return new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
                }
            }
        }

        /// <summary>Sets one parameter or response code from its text form.</summary>
        public void Set(string name, string text)
        {
            if (name.StartsWith("response.", StringComparison.Ordinal))
            {
                ResponseCodes[int.Parse(name.Substring(9), CultureInfo.InvariantCulture)] = int.Parse(text, CultureInfo.InvariantCulture);
            }
            else if (string.IsNullOrEmpty(text))
            {
                Values.Remove(name);
            }
            else
            {
                Values[name] = Parse(text);
            }
        }

        /// <summary>Response code the device answers for a command.</summary>
        public int ResponseCode(int command)
        {
            int code;
            return ResponseCodes.TryGetValue(command, out code) ? code : 0;
        }

        /// <summary>Text form: 12 → int, 1.5 → double, true/false → bool, {1,2,3} → int[], "abc" or abc → string.</summary>
        public static object Parse(string text)
        {
            int i;
            double d;
            bool b;
            if (text.StartsWith("{") && text.EndsWith("}"))
            {
                string inner = text.Substring(1, text.Length - 2);
                return inner.Length == 0 ? new int[0] : inner.Split(',').Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
            }
            if (text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\""))
            {
                return text.Substring(1, text.Length - 2);
            }
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
            {
                return i;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            if (bool.TryParse(text, out b))
            {
                return b;
            }
            return text;
        }
    }
}
