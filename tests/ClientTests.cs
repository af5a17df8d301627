using System;
using System.Linq;
using System.Text;
using dnWin32;
using Xunit;

namespace Tests
{
    public class ClientTests
    {
        [Fact]
        public void DoNetForm_ReturnsHandlerValueWithDialogFlagAndSettings()
        {
            var client = new Client { MentionSettings = "Benutzer=WS01" };
            Assert.Equal("frmKunden|True|4711|Benutzer=WS01", client.DoNetForm("frmKunden", "#NETDIALOG#", "4711"));
            // The flag is matched with case, so lower case gives False.
            Assert.Equal("frmKunden|False|4711|Benutzer=WS01", client.DoNetForm("frmKunden", "#netdialog#", "4711"));
        }

        [Fact]
        public void DoNetAnalyticForm_ReturnsEmpty()
        {
            Assert.Equal("", new Client().DoNetAnalyticForm("frmUmsatz", "2026"));
        }

        [Fact]
        public void GetQRCode_ReturnsPngOfDecodedText_OrErrorForNonBase64()
        {
            var client = new Client();
            byte[] png = Convert.FromBase64String(client.GetQRCode(Convert.ToBase64String(Encoding.UTF8.GetBytes("Kunde 4711"))));
            // Every PNG starts with 0x89 followed by "PNG".
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
            // Bad input comes back as an error string, not an exception.
            Assert.StartsWith("#ERROR# ", client.GetQRCode("kein Base64!"));
        }

        [Fact]
        public void GetMentionAssemblyInfo_NamesDnForm()
        {
            Assert.Contains("dnForm 1.0.0.0", new Client().GetMentionAssemblyInfo());
        }
    }
}
