/*
 * Keeps a service URL in SvcTestCfg.ini in the application's base directory. The constructor first
 * writes a default file if none exists, then reads it. Refresh rereads the file, and Save rewrites
 * it from the current SVC_URL. The file holds a comment line, a line of the form SVC_URL-value,
 * and a closing ##. I/O errors are caught into the sErr field, so a missing or unreadable file
 * just leaves the URL as it was.
 */
using System;
using System.IO;

public class clsSvcData
{
    private string sErr, sIniFile = "SvcTestCfg.ini", sIniPath="";

    private string sSVC_URL = "";

    public clsSvcData()
    {
        try
        {
            sIniPath = GetSrvcPath();
            // With blnCreate true, SaveINI writes only when the file is absent, so an existing
            // file is never overwritten here. Because sSVC_URL is still empty at this point, a new
            // file gets SVC_URL- with no value.
            SaveINI(true);
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        try
        {
            ReadINI();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }
    }

    public string GetSrvcPath()
    {
        string sRet = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
        // Same as clsLogs.GetSrvcPath: the result has no trailing backslash, so "\\" plus a file
        // name can be appended.
        if (sRet.Substring(sRet.Length-1,1)=="\\") sRet = sRet.Substring(0, sRet.Length - 1);

        return sRet;
    }

    public void Refresh()
    {
        string sErr;

        try
        {
            ReadINI();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }
    }

    public void Save()
    {
        string sErr;

        try
        {
            SaveINI();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }
    }

    private void SaveINI(bool blnCreate = false)
    {
        try
        {
            string sPath = sIniPath + "\\" + sIniFile;

            if (blnCreate)
            {
                if (System.IO.File.Exists(sPath))
                    return;
                else
                   System.IO.File.Delete(sPath);
            }

            // StreamWriter with only a path replaces the whole file, so only the URL line and the
            // two marker lines survive a save.
            using (StreamWriter wr = new StreamWriter(sPath))
            {
                wr.WriteLine("## Test Service Url");
                wr.WriteLine("SVC_URL-" + sSVC_URL);

                wr.WriteLine("##");

                wr.Close();
            }
        }
        catch (Exception ex)
        {
            sErr = ex.Message.ToString();
        }
    }

    public void ReadINI()
    {
        string sPath;
        string sLine = "";
        string sLinePlus = "";
        string sChk = "";
        string sRetVal = "";

        try
        {
            sPath = sIniPath + "\\" + sIniFile;

            using (StreamReader reader = new StreamReader(sPath))
            {
                while ((sLine = reader.ReadLine()) != null)
                {
                    // Lines of three characters or fewer after trimming are skipped, which covers
                    // blank lines and the ## marker.
                    if (sLine.Trim().Length <= 3)
                        continue;

                    // Padding to 100 characters keeps the Substring of the key length from
                    // throwing on short lines.
                    sLinePlus = sLine.PadRight(100, ' ');
                    sChk = "SVC_URL";
                    // The key must start the line, but case is ignored, so "svc_url-x" matches
                    // while a line with leading spaces does not.
                    if (sLinePlus.Substring(0, sChk.Length).ToUpper() == sChk)
                    {
                        if (sLine.ToUpper().IndexOf("-") > 0)
                        {
                            if (sLine.Substring(sLine.ToUpper().IndexOf("-") + 1).Trim().Length > 0)
                            {
                                // The value is everything after the first '-', trimmed, so
                                // "SVC_URL-a-b" gives "a-b".
                                sRetVal = sLine.Substring(sLine.ToUpper().IndexOf("-") + 1).Trim();
                                // An empty value keeps the previous URL. If several SVC_URL lines
                                // exist, the last non-empty one wins.
                                if (sRetVal.Length > 0) sSVC_URL = sRetVal;
                            } 
                        }
                    }
                }

                reader.Close();
            }
        }
        catch (Exception ex)
        {
            sErr = ex.Message.ToString();
        }
    }

    public string SVC_URL
    {
        get { return sSVC_URL; }
        // The value is trimmed before storing, and assigning null throws from Trim.
        set { sSVC_URL = value.Trim(); }
    }
}
