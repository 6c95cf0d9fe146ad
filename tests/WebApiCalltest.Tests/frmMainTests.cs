using System.IO;
using System.Windows.Forms;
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
        return (T)oForm.Controls.Find(sName, true)[0];
    }

    [Fact]
    public void StartShowsSavedUrl()
    {
        using (frmMain oForm = ShowMain())
        {
            Assert.True(Directory.Exists(clsLogs.GetLogFolderPath()));
            Assert.Equal(0, Ctl<ComboBox>(oForm, "cmbItem").SelectedIndex);
            Ctl<TextBox>(oForm, "txtSvcUrl").Text = " http://127.0.0.1:8085/api ";
            Ctl<Button>(oForm, "btnSave").PerformClick();
        }
        Assert.Equal("http://127.0.0.1:8085/api", new clsSvcData().SVC_URL);
        using (frmMain oForm = ShowMain())
        {
            Assert.Equal("http://127.0.0.1:8085/api", Ctl<TextBox>(oForm, "txtSvcUrl").Text);
        }
    }

    [Fact]
    public void PickedItemFillsRequest()
    {
        using (frmMain oForm = ShowMain())
        {
            Assert.Contains("\"per_Mobile_YN\"", Ctl<TextBox>(oForm, "txtRequest").Text);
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
            Ctl<Button>(oForm, "btnEncrypt").PerformClick();
            // printf 'Hello Web Api' | openssl enc -aes-128-ecb -K 30313233343536373839414243444546 | xxd -p
            Assert.Equal("30c56b2fda45008b6a6730fc203dba15", txtRequest.Text);
            Ctl<Button>(oForm, "btnDecrypt").PerformClick();
            Assert.Equal("Hello Web Api", txtRequest.Text);

            txtRequest.Text = "not hex";
            Ctl<Button>(oForm, "btnDecrypt").PerformClick();
            Assert.Equal("not hex", txtRequest.Text);
        }
    }
}
