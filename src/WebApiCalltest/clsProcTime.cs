/*
 * Measures the time between two moments the caller sets. Both start and end default to the time
 * the object is created, so DurInMs returns about 0 until ProcStartTime and ProcEndTime are
 * assigned, start before the work and end after it.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;

namespace WebApiCalltest
{
    public class clsProcTime
    {
        public DateTime ProcStartTime
        {
            get{return dtProcStart;}
            set{dtProcStart = value;}
        }

        public DateTime ProcEndTime
        {
            get { return dtProcEnd; }
            set { dtProcEnd = value; }
        }

        DateTime dtProcStart = System.DateTime.Now, dtProcEnd = System.DateTime.Now;

        public long DurInMs()
        {
            string sErr = "";
            long lDur = 0;

            try
            {
                // The value is truncated to whole milliseconds. An end earlier than the start
                // gives a negative result, so a start of 10:00:01 and an end of 10:00:00 give
                // -1000.
                lDur = (long)(dtProcEnd - dtProcStart).TotalMilliseconds;
            }
            catch (Exception e)
            {
                sErr = e.Message.ToString();
            }

            return lDur;
        }
    }
}
