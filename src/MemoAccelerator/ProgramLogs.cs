using System;
using System.IO;

namespace MyApplication
{
    static class ProgramLogs
    {
        /// <summary>
        /// Appends the exception to the log file in the user's data folder.
        /// </summary>
        public static void saveException(Exception exception)
        {
            string path = ProgramParameters.UserApplicationDataPath + Path.DirectorySeparatorChar + "errors.log";
            try
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exception + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
