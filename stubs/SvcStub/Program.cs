// SvcStub: a stand-in for the Web API service under test, which is not part of this project.
// It keeps the posted items in memory: a POST whose body is a JSON object stores it and answers it back,
// a GET answers every stored item as a JSON array, a body that is not JSON gets 400.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SvcStub
{
    public class Program
    {
        static void Main(string[] args)
        {
            string sPrefix = (args.Length > 0) ? args[0] : "http://127.0.0.1:8085/";

            Start(sPrefix);
            Console.WriteLine("SvcStub listening on " + sPrefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string sPrefix)
        {
            HttpListener oListener = new HttpListener();
            JArray oItems = new JArray();

            oListener.Prefixes.Add(sPrefix);
            oListener.Start();

            Thread oThread = new Thread(() =>
            {
                string sErr = "";

                while (oListener.IsListening)
                {
                    try
                    {
                        Answer(oListener.GetContext(), oItems);
                    }
                    catch (Exception e)
                    {
                        sErr = e.Message.ToString();
                    }
                }
            });
            oThread.IsBackground = true;
            oThread.Start();

            return oListener;
        }

        static void Answer(HttpListenerContext oContext, JArray oItems)
        {
            string sBody = "";
            string sRet = "";
            int iStatus = 200;

            using (StreamReader reader = new StreamReader(oContext.Request.InputStream, Encoding.UTF8))
            {
                sBody = reader.ReadToEnd();
            }

            if (oContext.Request.HttpMethod == "GET")
                sRet = oItems.ToString(Formatting.None);
            else
            {
                try
                {
                    JObject oItem = JObject.Parse(sBody);
                    oItems.Add(oItem);
                    sRet = oItem.ToString(Formatting.None);
                }
                catch (Exception e)
                {
                    iStatus = 400;
                    sRet = new JObject(new JProperty("respflag", "N"), new JProperty("respdesc", e.Message.ToString())).ToString(Formatting.None);
                }
            }

            byte[] byRet = Encoding.UTF8.GetBytes(sRet);
            oContext.Response.StatusCode = iStatus;
            oContext.Response.ContentType = "application/json";
            oContext.Response.OutputStream.Write(byRet, 0, byRet.Length);
            oContext.Response.Close();
        }
    }
}
