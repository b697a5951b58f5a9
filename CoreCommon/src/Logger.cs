using System;
using System.IO;

namespace Core.Common
{
    public static class Logger
    {
        /// <summary>
        /// Appends a dated entry to the log in the user's temp folder. A fatal error, one that stops
        /// the caller's job, is also written to standard error. Logging never throws.
        /// </summary>
        public static void LogException(Exception error, bool fatal)
        {
            try
            {
                if (fatal == true)
                    Console.Error.WriteLine(error.Message);

                string entry = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, error.Message, Environment.NewLine, error.StackTrace);
                File.AppendAllText(Path.Combine(Path.GetTempPath(), SmartEditConst.SmartEditLogFile), entry);
            }
            catch (Exception)
            {
            }
        }
    }
}
