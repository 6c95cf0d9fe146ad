/*
 * Runs a manual test of a JSON web service from one window. Load fills the URL from clsSvcData and
 * lists oItemTypes in cmbItem; picking one writes that type's empty JSON into the request box,
 * which can then be edited, encrypted or decrypted in place. Call sends the box as a POST body, or
 * as a GET when the box is empty, logs and times it, and shows the status with the body re-read as
 * the picked type.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WebApiCalltest
{
    public partial class frmMain : Form
    {
        private clsSvcData oSvcData;
        /// <summary>
        /// Order matters: cmbItem lists these names in this order, and every handler indexes this
        /// array by SelectedIndex.
        /// </summary>
        private Type[] oItemTypes = { typeof(VisitorEntryItem), typeof(EmpProfItem), typeof(ResponsePkt1), typeof(person), typeof(PersonInfo) };
        /// <summary>
        /// Makes deserializing throw when the JSON has a property the type lacks, so ReadAsItem
        /// then shows the body as it came.
        /// </summary>
        private JsonSerializerSettings oItemSettings = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error };

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            clsLogs.CreateLogFolder();
            clsLogs.CreateAppDataFolder();

            oSvcData = new clsSvcData();
            txtSvcUrl.Text = oSvcData.SVC_URL;

            foreach (Type oType in oItemTypes)
                cmbItem.Items.Add(oType.Name);
            // Going from no selection to index 0 fires SelectedIndexChanged, which fills the
            // request box with the first type.
            cmbItem.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            oSvcData.SVC_URL = txtSvcUrl.Text;
            oSvcData.Save();
        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each type needs a parameterless constructor, and Json.NET writes null properties
            // too, such as "demographics": null for person.
            txtRequest.Text = JsonConvert.SerializeObject(Activator.CreateInstance(oItemTypes[cmbItem.SelectedIndex]), Formatting.Indented);
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            using (clsEndn oEndn = new clsEndn())
            {
                txtRequest.Text = oEndn.AES_Encrypt2HexStr(txtRequest.Text, oEndn.AES_PassKey2());
            }
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            string sRet = "";

            using (clsEndn oEndn = new clsEndn())
            {
                sRet = oEndn.AES_Decrypt2AscStr(txtRequest.Text, oEndn.AES_PassKey2());
            }
            // An empty result leaves the box as typed, so text that doesn't decrypt stays where it
            // was.
            if (sRet.Length > 0) txtRequest.Text = sRet;
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            string sErr = "";
            string sRet = "";
            string sStatus = "";
            string sUrl = txtSvcUrl.Text.Trim();
            string sBody = txtRequest.Text;
            // Any text, even whitespace, makes a POST; only an empty box gives a GET.
            string sMethod = (sBody.Length > 0) ? "POST" : "GET";
            clsProcTime oProcTime = new clsProcTime();

            clsLogs.Write2Debuglog("Request " + sMethod + " " + sUrl + " " + sBody);
            // The clock starts after the log write, so logging isn't counted in the duration.
            oProcTime.ProcStartTime = DateTime.Now;
            try
            {
                using (HttpClient oClient = new HttpClient())
                {
                    oClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // .Result blocks until the call is done and wraps failures in
                    // AggregateException, which the catch unwraps below.
                    HttpResponseMessage oResponse = (sMethod == "POST")
                        ? oClient.PostAsync(sUrl, new StringContent(sBody, Encoding.UTF8, "application/json")).Result
                        : oClient.GetAsync(sUrl).Result;
                    // For example "200 OK" or "400 BadRequest".
                    sStatus = (int)oResponse.StatusCode + " " + oResponse.StatusCode;
                    // Error statuses don't throw here, so their bodies are shown too.
                    sRet = oResponse.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception ex)
            {
                // Keeps the innermost message, such as "Connection refused", rather than the
                // messages of the exceptions wrapping it.
                Exception oInner = ex;
                while (oInner.InnerException != null) oInner = oInner.InnerException;
                sErr = oInner.Message.ToString();
            }
            oProcTime.ProcEndTime = DateTime.Now;
            lblDuration.Text = oProcTime.DurInMs() + " ms";

            if (sErr.Length > 0)
            {
                txtResponse.Text = sErr;
                clsLogs.Write2Debuglog("Error " + sErr);
            }
            else
            {
                txtResponse.Text = sStatus + Environment.NewLine + ReadAsItem(sRet);
                // The log keeps the raw body, not the reformatted one.
                clsLogs.Write2Debuglog("Response " + sStatus + " " + lblDuration.Text + " " + sRet);
            }
        }

        // the body read as the chosen item (a list of it for a JSON array), else as it came
        private string ReadAsItem(string sRet)
        {
            string sErr = "";
            Type oType = oItemTypes[cmbItem.SelectedIndex];

            try
            {
                // A body that starts with '[' after any leading whitespace, such as a GET list, is
                // read as a List of the picked type.
                if (sRet.TrimStart().StartsWith("[")) oType = typeof(List<>).MakeGenericType(oType);
                object oItem = JsonConvert.DeserializeObject(sRet, oType, oItemSettings);
                // A null result, as for an empty body, falls through; a successful read comes back
                // indented.
                if (oItem != null) return JsonConvert.SerializeObject(oItem, Formatting.Indented);
            }
            catch (Exception e)
            {
                sErr = e.Message.ToString();
            }

            // Reached on failure or a null result, and returns the body unchanged.
            return sRet;
        }
    }
}
