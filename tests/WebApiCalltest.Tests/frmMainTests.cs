/*
 * Drives frmMain as a user would. Each test shows the form so that Load runs, finds controls by
 * their designer names, clicks buttons, and then checks the boxes, the saved URL and the log file.
 * The call tests run against SvcStub on a free loopback port. Parallel runs are off because the
 * tests share the saved settings file and the day's log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;
using WebApiCalltest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class frmMainTests
{
    // frmMain as Program creates it, shown, so that Load runs
    static frmMain ShowMain()
    {
        frmMain oForm = new frmMain();
        oForm.Show();
        return oForm;
    }

    static T Ctl<T>(Form oForm, string sName) where T : Control
    {
        // Find searches nested controls too, and a missing name throws at [0].
        return (T)oForm.Controls.Find(sName, true)[0];
    }

    [Fact]
    public void StartShowsSavedUrl()
    {
        using (frmMain oForm = ShowMain())
        {
            // Load made the log folder.
            Assert.True(Directory.Exists(clsLogs.GetLogFolderPath()));
            Assert.Equal(0, Ctl<ComboBox>(oForm, "cmbItem").SelectedIndex);
            Ctl<TextBox>(oForm, "txtSvcUrl").Text = " http://127.0.0.1:8085/api ";
            Ctl<Button>(oForm, "btnSave").PerformClick();
        }
        // A fresh clsSvcData reads the saved URL back, without the spaces typed around it above.
        Assert.Equal("http://127.0.0.1:8085/api", new clsSvcData().SVC_URL);
        using (frmMain oForm = ShowMain())
        {
            // The new form's Load shows the saved URL.
            Assert.Equal("http://127.0.0.1:8085/api", Ctl<TextBox>(oForm, "txtSvcUrl").Text);
        }
    }

    [Fact]
    public void PickedItemFillsRequest()
    {
        using (frmMain oForm = ShowMain())
        {
            // Load's default pick, VisitorEntryItem, already filled the request box.
            Assert.Contains("\"per_Mobile_YN\"", Ctl<TextBox>(oForm, "txtRequest").Text);
            // Setting SelectedItem by name fires SelectedIndexChanged.
            Ctl<ComboBox>(oForm, "cmbItem").SelectedItem = "person";
            Assert.Contains("\"demographics\": null", Ctl<TextBox>(oForm, "txtRequest").Text);
        }
    }

    [Fact]
    public void EncryptThenDecrypt()
    {
        using (frmMain oForm = ShowMain())
        {
            TextBox txtRequest = Ctl<TextBox>(oForm, "txtRequest");
            txtRequest.Text = "Hello Web Api";
            // The 13 input bytes pad to one 16-byte AES block, which gives the 32 hex characters
            // expected below.
            Ctl<Button>(oForm, "btnEncrypt").PerformClick();
            // printf 'Hello Web Api' | openssl enc -aes-128-ecb -K 30313233343536373839414243444546 | xxd -p
            Assert.Equal("30c56b2fda45008b6a6730fc203dba15", txtRequest.Text);
            Ctl<Button>(oForm, "btnDecrypt").PerformClick();
            Assert.Equal("Hello Web Api", txtRequest.Text);

            // Non-ASCII text must also survive a round trip through encrypt and decrypt.
            txtRequest.Text = "Caf\u00e9 100\u00b0";
            Ctl<Button>(oForm, "btnEncrypt").PerformClick();
            Ctl<Button>(oForm, "btnDecrypt").PerformClick();
            Assert.Equal("Caf\u00e9 100\u00b0", txtRequest.Text);

            txtRequest.Text = "not hex";
            Ctl<Button>(oForm, "btnDecrypt").PerformClick();
            Assert.Equal("not hex", txtRequest.Text);
        }
    }

    // the stand-in service, started as its Main starts it, on a free loopback port
    static HttpListener StartStub(out string sUrl)
    {
        TcpListener oPort = new TcpListener(IPAddress.Loopback, 0);
        oPort.Start();
        // Port 0 lets the system pick a free port, which is released before the listener binds it;
        // the URL ends in the slash that HttpListener prefixes need.
        sUrl = "http://127.0.0.1:" + ((IPEndPoint)oPort.LocalEndpoint).Port + "/";
        oPort.Stop();
        return SvcStub.Program.Start(sUrl);
    }

    [Fact]
    public void CallPostsThenLists()
    {
        string sUrl;
        HttpListener oStub = StartStub(out sUrl);
        // The finally block stops the listener even when an assert fails.
        try
        {
            using (frmMain oForm = ShowMain())
            {
                TextBox txtRequest = Ctl<TextBox>(oForm, "txtRequest");
                TextBox txtResponse = Ctl<TextBox>(oForm, "txtResponse");
                Ctl<TextBox>(oForm, "txtSvcUrl").Text = sUrl;
                foreach (string sName in new[] { "Asha", "Ravi" })
                {
                    // A non-empty body makes a POST, and the service stores the item and answers
                    // it back.
                    txtRequest.Text = JsonConvert.SerializeObject(new VisitorEntryItem { visitorName = sName });
                    Ctl<Button>(oForm, "btnCall").PerformClick();
                    Assert.StartsWith("200 OK", txtResponse.Text);
                }

                // An empty body makes a GET; the array comes back read as List<VisitorEntryItem>
                // and re-indented, hence the space after the colon.
                txtRequest.Text = "";
                Ctl<Button>(oForm, "btnCall").PerformClick();
                Assert.Contains("\"visitorName\": \"Ravi\"", txtResponse.Text);
                // Skips the status line, since the list starts at the first '['.
                string sList = txtResponse.Text.Substring(txtResponse.Text.IndexOf('['));
                Assert.Equal(new[] { "Asha", "Ravi" }, JsonConvert.DeserializeObject<List<VisitorEntryItem>>(sList).Select(o => o.visitorName));
                Assert.EndsWith(" ms", Ctl<Label>(oForm, "lblDuration").Text);
                // The log file name carries today's date as yyyyMMdd.
                string sLog = File.ReadAllText(clsLogs.GetLogFolderPath() + "\\SavApiCallTestLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                Assert.Contains("GET " + sUrl, sLog);
            }
        }
        finally
        {
            oStub.Stop();
        }
    }

    [Fact]
    public void CallShowsErrors()
    {
        string sUrl;
        HttpListener oStub = StartStub(out sUrl);
        try
        {
            using (frmMain oForm = ShowMain())
            {
                TextBox txtResponse = Ctl<TextBox>(oForm, "txtResponse");
                // An empty URL fails before anything is sent, and the message mentions URI.
                Ctl<TextBox>(oForm, "txtSvcUrl").Text = "";
                Ctl<Button>(oForm, "btnCall").PerformClick();
                Assert.Contains("URI", txtResponse.Text);

                // the stand-in's error body does not read as a VisitorEntryItem: shown as it came
                Ctl<TextBox>(oForm, "txtSvcUrl").Text = sUrl;
                // Text that isn't JSON is POSTed and gets a 400; the error body doesn't read as a
                // VisitorEntryItem, so it stays compact, with no space after the colon.
                Ctl<TextBox>(oForm, "txtRequest").Text = "not json";
                Ctl<Button>(oForm, "btnCall").PerformClick();
                Assert.StartsWith("400", txtResponse.Text);
                Assert.Contains("\"respdesc\":\"Unexpected character", txtResponse.Text);

                // With the listener stopped, the call fails and shows only the innermost
                // exception's message.
                oStub.Stop();
                Ctl<Button>(oForm, "btnCall").PerformClick();
                Assert.Equal("Connection refused", txtResponse.Text);
            }
        }
        finally
        {
            oStub.Stop();
        }
    }
}
