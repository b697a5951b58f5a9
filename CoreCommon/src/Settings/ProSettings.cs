using System;
using System.Collections.Generic;
using System.IO;

namespace Core.Common.Settings
{
    /// <summary>
    /// Stored settings, read by key.
    /// </summary>
    public class ProSettings : Dictionary<string, string>
    {
        /// <summary>
        /// Reads one entry a line, key and value split at AtomicConst.Delim; a missing file (the
        /// first run) leaves the settings empty.
        /// </summary>
        public void ReadSettings(string path)
        {
            if (!File.Exists(path))
                return;

            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split(new string[] { AtomicConst.Delim }, StringSplitOptions.None);
                if (parts.Length > 1)
                    this[parts[0]] = parts[1];
            }
        }
    }
}
