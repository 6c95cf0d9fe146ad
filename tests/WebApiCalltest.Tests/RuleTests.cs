/*
 * Pins helper behaviour by example: the string, hex and number conversions in VbU, the ini parsing
 * in clsSvcData, and VisitorEntryItem reading blank or null Y/N flags as N.
 */
using System.IO;
using Newtonsoft.Json;
using Xunit;

public class RuleTests
{
    [Fact]
    public void VbU_StringParts()
    {
        // Mid counts from 1; a start of 0 gives empty, and a length past the end is clipped.
        Assert.Equal("BCD", VbU.Mid("ABCDEF", 2, 3));
        Assert.Equal("BC", VbU.Mid("ABC", 2));
        Assert.Equal("BC", VbU.Mid("ABC", 2, 10));
        Assert.Equal("", VbU.Mid("ABC", 0));
        Assert.Equal("", VbU.Mid("", 1));
        // Asking Right for more characters than the string holds gives empty, not the whole
        // string.
        Assert.Equal("EF", VbU.Right("ABCDEF", 2));
        Assert.Equal("", VbU.Right("AB", 3));
        Assert.Equal("", VbU.Right("AB", 0));
    }

    [Fact]
    public void VbU_HexConversions()
    {
        Assert.Equal("255", VbU.Hex_Decimal("ff"));
        Assert.Equal("26", VbU.Hex_Decimal("1A"));
        Assert.Equal("0", VbU.Hex_Decimal("F"));
        Assert.Equal("0123456789ABCDEF", VbU.HexToAscii("30313233343536373839414243444546"));
        // Each character becomes two lowercase hex digits, with "\n" as 0a.
        Assert.Equal("41420a", VbU.ConvHex("AB\n"));
        Assert.Equal(new byte[] { 0x0a, 0xff }, VbU.HexStringToByteArray("0aFF"));
    }

    [Fact]
    public void VbU_NumbersAndChr()
    {
        Assert.Equal(12, VbU.CShort("12"));
        // Non-numeric text gives 0, and Chr outside 0..255 gives empty.
        Assert.Equal(0, VbU.CShort("x1"));
        Assert.Equal("A", VbU.Chr(65));
        Assert.Equal("", VbU.Chr(256));
        Assert.Equal("", VbU.Chr(-1));
    }

    [Fact]
    public void clsSvcData_ReadsIni()
    {
        clsSvcData oSvcData = new clsSvcData();
        string sPath = oSvcData.GetSrvcPath() + "\\SvcTestCfg.ini";

        File.WriteAllText(sPath, "##SVC_URL-http://skipped/\nsvc_url-http://my-host:81/api \n##\n");
        Assert.Equal("http://my-host:81/api", new clsSvcData().SVC_URL);

        // Refresh re-reads the file, and the later empty SVC_URL doesn't override the first one.
        File.WriteAllText(sPath, "SVC_URL-http://other/\nSVC_URL-\n");
        oSvcData.Refresh();
        Assert.Equal("http://other/", oSvcData.SVC_URL);
    }

    [Fact]
    public void VisitorEntryItem_YnReadsN()
    {
        VisitorEntryItem oItem = JsonConvert.DeserializeObject<VisitorEntryItem>("{\"per_Laptop_YN\":\"\",\"per_Vehicle_YN\":\"Y\"}");
        oItem.per_Mobile_YN = null;
        Assert.Equal("N", oItem.per_Laptop_YN);
        Assert.Equal("Y", oItem.per_Vehicle_YN);
        Assert.Equal("N", oItem.per_Mobile_YN);
    }
}
