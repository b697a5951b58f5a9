using System;

namespace Core.Common
{
    /// <summary>
    /// Settings the engine is started with; setup fills SmartEditProSettings from settings.dat.
    /// </summary>
    public class EngineSettings
    {
        public Core.Common.Settings.ProSettings SmartEditProSettings { get; set; }

        /// <summary>
        /// Folder the running program was loaded from, ending with a directory separator.
        /// </summary>
        public string ExeFolder { get; set; } = AppContext.BaseDirectory;
    }
}
