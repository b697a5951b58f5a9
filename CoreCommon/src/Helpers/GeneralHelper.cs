using System;
using System.IO;

namespace Core.Common.Helpers
{
    public static class GeneralHelper
    {
        /// <summary>
        /// Gives the folder's path ending with a directory separator, so callers can append a
        /// name to it. The folder need not exist yet.
        /// </summary>
        public static string GetOsFolder(OsFolders folder)
        {
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify);
            string sewPro = Path.Combine(myDocs, SmartEditConst.SmartEditPro);

            if (folder == OsFolders.MyDocsSewPro) return sewPro + Path.DirectorySeparatorChar;
            else if (folder == OsFolders.MyDocsSewProProjects) return Path.Combine(sewPro, SmartEditConst.SmartEditProjects) + Path.DirectorySeparatorChar;

            throw new ArgumentOutOfRangeException(nameof(folder));
        }
    }
}
