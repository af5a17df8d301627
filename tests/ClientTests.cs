/*
 * xUnit tests for dnWin32.Client. They cover the pipe-joined result of DoNetForm, how
 * MentionSettings are handled inside and outside the test domain, the empty analytic result, the
 * QR code output, and the assembly info.
 */
using System;
using System.IO;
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
            // Only the exact upper-case "#NETDIALOG#" gives True, so the match is case-sensitive.
            // Inside the test domain the settings come back exactly as given.
            Assert.Equal("frmKunden|True|4711|Benutzer=WS01", client.DoNetForm("frmKunden", "#NETDIALOG#", "4711"));
            Assert.Equal("frmKunden|False|4711|Benutzer=WS01", client.DoNetForm("frmKunden", "#netdialog#", "4711"));
        }

        [Fact]
        public void FormCalls_OutsideUnitTests_DecodeMentionSettingsOnEveryCall()
        {
            // A domain without xunit runs Client as the host does, loading dnForm from dnMention.
            Directory.CreateDirectory("dnMention");
            // Passing true overwrites an existing copy, so a rerun does not fail.
            File.Copy("dnForm.dll", Path.Combine("dnMention", "dnForm.dll"), true);
            // Giving the new domain the same ApplicationBase lets it resolve dnWin32 and this test
            // assembly.
            AppDomain host = AppDomain.CreateDomain("Host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                // Results cross the domain boundary as strings through SetData and GetData.
                host.DoCallBack(Host.CallTwice);
                // Both calls return the decoded settings, so decoding happens on each call and not
                // only on the first.
                Assert.Equal("frmKunden|False|1|Benutzer=WS01", host.GetData("first"));
                Assert.Equal("frmKunden|False|2|Benutzer=WS01", host.GetData("second"));
            }
            finally
            {
                // Unloading in finally releases the domain even when an assertion fails.
                AppDomain.Unload(host);
            }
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
            // The first four bytes must match the start of the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
            // Input that is not Base64 yields an error string instead of an exception.
            Assert.StartsWith("#ERROR# ", client.GetQRCode("kein Base64!"));
        }

        [Fact]
        public void GetMentionAssemblyInfo_NamesDnForm()
        {
            Assert.Contains("dnForm 1.0.0.0", new Client().GetMentionAssemblyInfo());
        }
    }

    /// <summary>
    /// Outside the test class, so the host domain loads no xunit.
    /// </summary>
    public static class Host
    {
        public static void CallTwice()
        {
            // The settings are Base64-encoded here, as the host passes them.
            var client = new Client { MentionSettings = Convert.ToBase64String(Encoding.UTF8.GetBytes("Benutzer=WS01")) };
            AppDomain.CurrentDomain.SetData("first", client.DoNetForm("frmKunden", "", "1"));
            AppDomain.CurrentDomain.SetData("second", client.DoNetForm("frmKunden", "", "2"));
        }
    }
}
