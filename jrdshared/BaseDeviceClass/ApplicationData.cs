using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace BaseDeviceClass
{
    /// <summary>
    /// Application data read from ApplicationData.txt beside the program: key=value lines.
    /// </summary>
    public class ApplicationData
    {
        public string AppName = "";
        public string AppVersion = "";
        public string FirmwareVersion = "";
        public Icon AppIcon;
        // Full path of the splash image; null when the file names none.
        public string SplashScreenImage;

        /// <summary>
        /// Missing file gives an empty dictionary. A line is kept only if it has '=' after at least
        /// one character and doesn't start with '#'. It splits at the first '=', so a value may
        /// contain '='. Keys are case-sensitive, and a repeated key keeps its last value.
        /// </summary>
        public static Dictionary<string, string> ReadKeyValueFile(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (!File.Exists(path))
                return values;
            foreach (string line in File.ReadAllLines(path))
            {
                int pos = line.IndexOf('=');
                if (pos > 0 && !line.StartsWith("#"))
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
            }
            return values;
        }

        public bool ReadApplictionDataFromDataPath()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Dictionary<string, string> values = ReadKeyValueFile(Path.Combine(dir, "ApplicationData.txt"));
            string value;

            // An empty or missing file returns false and leaves every field as it was.
            if (values.Count == 0)
                return false;
            if (values.TryGetValue("AppName", out value)) AppName = value;
            if (values.TryGetValue("AppVersion", out value)) AppVersion = value;
            if (values.TryGetValue("FirmwareVersion", out value)) FirmwareVersion = value;
            if (values.TryGetValue("AppIcon", out value)) AppIcon = new Icon(Path.Combine(dir, value));
            // The icon and splash paths are resolved against the program directory, not the
            // working directory.
            SplashScreenImage = values.TryGetValue("SplashScreenImage", out value) ? Path.Combine(dir, value) : null;
            return true;
        }
    }
}
