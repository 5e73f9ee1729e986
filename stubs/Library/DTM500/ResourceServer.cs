// Stand-in for the library's resource server: reads the program's resource strings by key from text files
// "<base name>.txt" (lines key=text, "\n" for a line break) in the installation root, and "<base name>.<culture>.txt"
// for another culture. GetString reads the library's own file "DTM500Resources". An unknown key comes back unchanged.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    public class ResourceServer : IResourceServer
    {
        private static readonly Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>();
        private CultureInfo culture = CultureInfo.InvariantCulture;

        public ResourceServer()
        {
        }

        public void SetCulture(int lcid)
        {
            culture = new CultureInfo(lcid);
        }

        public void SetCulture(string cultureName)
        {
            culture = new CultureInfo(cultureName);
        }

        public string GetString(string key)
        {
            return GetStringFromFile(key, "DTM500Resources");
        }

        public string GetStringFromFile(string key, string baseName)
        {
            string text;
            foreach (string name in new[] { baseName + "." + culture.Name, baseName + "." + culture.TwoLetterISOLanguageName, baseName })
            {
                if (key != null && Table(name).TryGetValue(key, out text))
                {
                    return text;
                }
            }
            return key;
        }

        private static Dictionary<string, string> Table(string name)
        {
            lock (files)
            {
                Dictionary<string, string> table;
                if (!files.TryGetValue(name, out table))
                {
                    table = new Dictionary<string, string>();
                    string file = Path.Combine(Dlg.GetInstance.GetInstallationRoot, name + ".txt");
                    if (File.Exists(file))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0 && !line.StartsWith("#"))
                            {
                                table[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).TrimEnd('\r').Replace("\\n", "\n");
                            }
                        }
                    }
                    files[name] = table;
                }
                return table;
            }
        }

        /// <summary>Icon "<id>.ico" in the folder "<base name>" of the installation root; null when there is none.</summary>
        public object GetIconFromFile(string id, string baseName)
        {
            string file = Path.Combine(Path.Combine(Dlg.GetInstance.GetInstallationRoot, baseName), id + ".ico");
            return File.Exists(file) ? new Icon(file) : null;
        }

        /// <summary>Image "<id>.png" in the folder "<base name>" of the installation root; null when there is none.</summary>
        public object GetImageFromFile(string id, string baseName)
        {
            string file = Path.Combine(Path.Combine(Dlg.GetInstance.GetInstallationRoot, baseName), id + ".png");
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }
}
