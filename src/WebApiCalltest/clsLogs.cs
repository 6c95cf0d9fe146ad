/*
 * Appends timestamped lines to a daily text file in a Logs folder under the application's base
 * directory, and can create that folder and an App_Data folder. Write2Debuglog builds its path
 * from GetLogFolderPath, which builds on GetSrvcPath, and opens the file in append mode. It does
 * not create the folder, so CreateLogFolder must run first or every write fails and is dropped.
 * Failures are caught and kept only in a local, so logging never throws to the caller.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Security.Policy;
using System.IO;

namespace WebApiCalltest
{
    public class clsLogs
    {
        public static void Write2Debuglog(string logLine)
        {
            string sErr = "";

            try
            {
                string sDateStr = ""; //Current Date
                string sDateTimeStr = "";
                string sFilePath = "";
                string sFolderPath = "";
                string sSrpIssueLogLine = "";

                sFilePath = ""; sFolderPath = "";
                // Year padded to four digits, then month and day to two, forming a yyyyMMdd stamp,
                // so each calendar day gets its own file.
                sDateStr = DateTime.Now.Year.ToString("d4") + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2");
                // The line stamp reads day/month/year followed by hour:minute:second on a 24-hour
                // clock.
                sDateTimeStr = DateTime.Now.Day.ToString("d2") + "/" + DateTime.Now.Month.ToString("d2") + "/" + DateTime.Now.Year.ToString("d4") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2") + ":" + DateTime.Now.Second.ToString("d2");
                sFolderPath = GetLogFolderPath();
                // Produces Logs\SavApiCallTestLog_yyyyMMdd.txt under the base directory.
                sFilePath = sFolderPath + "\\SavApiCallTestLog_" + sDateStr + ".txt";

                // log line specific format
                sSrpIssueLogLine = "* " + sDateTimeStr + " " + logLine;

                // write to log file
                using (StreamWriter sw = new StreamWriter(sFilePath, true))
                {
                    // A failed write is caught here so the writer still closes. Failure to open
                    // the file, such as a missing folder, falls to the outer catch instead.
                    try
                    {
                        sw.WriteLine(sSrpIssueLogLine);
                    }
                    catch (Exception e)
                    {
                        sErr = e.Message.ToString();
                    }
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                sErr = e.Message.ToString();
            }
        }

        public static string GetSrvcPath()
        {
            string sRet = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
            // Drops one trailing backslash so callers can append "\\Logs" or "\\App_Data" without
            // doubling the separator.
            if (sRet.Substring(sRet.Length - 1, 1) == "\\") sRet = sRet.Substring(0, sRet.Length - 1);

            return sRet;
        }

        public static void CreateLogFolder()
        {
            string sErr = "";
            string sLogPath = GetLogFolderPath();

            // create folder if required.
            if (!System.IO.Directory.Exists(sLogPath))
            {
                try
                {
                    // CreateDirectory also creates any missing parent folders. Errors such as
                    // denied access are swallowed, so a later log write can still fail silently.
                    System.IO.Directory.CreateDirectory(sLogPath);
                }
                catch (Exception e)
                {
                    sErr = e.Message.ToString();
                }
            }
        }

        public static string GetLogFolderPath()
        {
            // The path is always the base directory plus \Logs and is not read from any
            // configuration.
            string sLogFolder = GetSrvcPath() + "\\Logs";

            return sLogFolder;
        }

        public static void CreateAppDataFolder()
        {
            string sErr = "";
            string sAppDataPath;

            // create folder if required.
            sAppDataPath = GetSrvcPath() + "\\App_Data";
            // App_Data sits beside Logs under the same base directory and is created only when
            // absent.
            if (!System.IO.Directory.Exists(sAppDataPath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(sAppDataPath);
                }
                catch (Exception e)
                {
                    sErr = e.Message.ToString();
                }
            }
        }

    }
}
