/*
 * Appends timestamped entries to daily per-module text files under the site's App_Data folder.
 */
using System;
using System.IO;
using System.Web;

namespace FT
{
    public class LogWriter
    {
        // Appends an entry to App_Data/Log/<module>_<yyyyMMdd>.txt of the site
        public static void WriteLog(string page, string method, string message, string module)
        {
            // One clock read keeps the file date and the entry timestamp consistent.
            DateTime now = DateTime.Now;
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "Log");
            // Does nothing if the folder already exists; AppendAllText needs it present.
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, module + "_" + now.ToString("yyyyMMdd") + ".txt"),
                now.ToString("yyyy-MM-dd HH:mm:ss") + " " + page + " " + method + Environment.NewLine + message + Environment.NewLine);
        }
    }
}
