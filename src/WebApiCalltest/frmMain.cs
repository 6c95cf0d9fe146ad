using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WebApiCalltest
{
    public partial class frmMain : Form
    {
        private clsSvcData oSvcData;
        private Type[] oItemTypes = { typeof(VisitorEntryItem), typeof(EmpProfItem), typeof(ResponsePkt1), typeof(person), typeof(PersonInfo) };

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
            cmbItem.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            oSvcData.SVC_URL = txtSvcUrl.Text;
            oSvcData.Save();
        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            if (sRet.Length > 0) txtRequest.Text = sRet;
        }
    }
}
