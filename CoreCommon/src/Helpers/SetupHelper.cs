/*
 * Makes sure the pro edition's documents folder and projects folder exist, loads its settings into
 * the passed EngineSettings, and copies a sample logo from the executable folder only on the call
 * that created the documents folder. Any exception in these steps is caught and passed to
 * Logger.LogException, and the steps after it are skipped.
 */
using System;
using System.IO;

namespace Core.Common.Helpers
{
    public static class SetupHelper
    {
        /// <summary>
        /// Perform initial setup and ensure we have a My Documents folder for Sew
        /// </summary>
        public static void SetupSmartEditPro(EngineSettings settings)
        {
            try
            {
                string sewDocsFolder = GeneralHelper.GetOsFolder(OsFolders.MyDocsSewPro);
                // Read before CreateDirectory, which succeeds whether or not the folder exists, so
                // the flag is true only on the call that creates the folder.
                bool create = !Directory.Exists(sewDocsFolder);

                Directory.CreateDirectory(sewDocsFolder);
                Directory.CreateDirectory(GeneralHelper.GetOsFolder(OsFolders.MyDocsSewProProjects));

                // A new ProSettings replaces any earlier instance, and it reads its file only
                // after the folders exist.
                settings.SmartEditProSettings = new Core.Common.Settings.ProSettings();
                settings.SmartEditProSettings.ReadSettings(string.Format("{0}{1}", sewDocsFolder, SmartEditConst.SewSettingsFile));

                if(create == true)
                {
                    // copy the logo
                    string target = string.Format("{0}{1}", GeneralHelper.GetOsFolder(OsFolders.MyDocsSewPro), SmartEditConst.SewProLogoFile);
                    // Paths are joined by plain concatenation, so the folder strings must end with
                    // a separator for the file to land inside the folder.
                    string source = settings.ExeFolder + SmartEditConst.SampleLogoFile;

                    if (File.Exists(source) == true)
                    {
                        // Copy without overwrite throws if the target already exists; the catch
                        // below logs that.
                        File.Copy(source, target);
                    }
                }
            }
            catch (Exception error)
            {
                Logger.LogException(error, true);
            }
        }

    }
}
