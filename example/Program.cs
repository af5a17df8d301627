/*
 * Reads the XML file named by the first argument and assigns that same text to every AppGlob
 * settings string. It then prints what the DD readers, their lists and DDCap.fTsg return, and the
 * results of dnWin32.Client calls. Last, it prints what AppZeitmessung recorded. Each phase sits
 * between an AppZeitmessung.Start and Stop with the same pair of names. The order is fixed: the
 * settings are assigned first, and the readers, lists, captions and client calls follow in that
 * order.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using dnI18n;
using ExeStart;

namespace Example
{
    /// <summary>
    /// Reads a settings XML file as the application exports it, prints what the readers make of
    /// it, and calls dnWin32.Client as the host application does.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            AppZeitmessung.Start("Beispiel", "Einstellungen");
            // Main needs at least one argument; with none, indexing args throws before any setting
            // is assigned.
            string xml = File.ReadAllText(args[0]);
            // The chained assignments give every reader the whole document, not a part of it, so
            // each reader must pick out its own values.
            AppGlob.VfpDotNetXml_Bea = AppGlob.VfpDotNetXml_Config = AppGlob.VfpDotNetXml_Dspath = xml;
            AppGlob.VfpDotNetXml_Fil = AppGlob.VfpDotNetXml_Fimand = AppGlob.VfpDotNetXml_Lag = xml;
            AppGlob.VfpDotNetXml_Lizenz = AppGlob.VfpDotNetXml_Ve = AppGlob.VfpDotNetXml_Waeh = xml;
            AppGlob.VfpDotNetXml_WsGlob = xml;
            // Stop takes the same two names as the Start above, so the assignments are measured as
            // one span.
            AppZeitmessung.Stop("Beispiel", "Einstellungen");

            // DDlag and DDwaeh build their lists when their type is first touched, which may be
            // as soon as a method that uses them is compiled: so they are read in methods of
            // their own, after the settings are set.
            PrintReaders();
            PrintLists();
            PrintCaptions();
            CallClient();
            Console.WriteLine(AppZeitmessung.ToString());
        }

        private static void PrintReaders()
        {
            AppZeitmessung.Start("Beispiel", "Leser");
            Console.WriteLine("DDbea.KOBNAME: " + DDbea.KOBNAME);
            // XVKEIGBEL_BEALIST is a sequence, so its items are joined with semicolons to fit on
            // one line.
            Console.WriteLine("DDbea.XVKEIGBEL_BEALIST: " + string.Join(";", DDbea.XVKEIGBEL_BEALIST));
            Console.WriteLine("DDdspath._dWorkStation: " + DDdspath._dWorkStation);
            Console.WriteLine("DDdspath.TmpFiles: " + DDdspath.TmpFiles);
            // LizLeft is called with a fixed argument, so the printed value shows what it makes of
            // that input.
            Console.WriteLine("DDdspath.LizLeft(\"muster\"): " + DDdspath.LizLeft("muster"));
            Console.WriteLine("DDfil.CFILIALE: " + DDfil.CFILIALE);
            Console.WriteLine("DDfil.AFILLAGERVK_1: " + DDfil.AFILLAGERVK_1);
            Console.WriteLine("DDfimand.FMKNAME: " + DDfimand.FMKNAME);
            Console.WriteLine("DDfimand.FMMANKEY: " + DDfimand.FMMANKEY);
            Console.WriteLine("DDfimand.FMIST: " + DDfimand.FMIST);
            Console.WriteLine("DDlag._glFremdLaeger: " + DDlag._glFremdLaeger);
            Console.WriteLine("DDlag._gcUmLaeger: " + DDlag._gcUmLaeger);
            Console.WriteLine("DDlizenz.Mo05Liz: " + DDlizenz.Mo05Liz);
            // Mo05Dat is printed as year-month-day so the output does not depend on the current
            // culture.
            Console.WriteLine("DDlizenz.Mo05Dat: " + DDlizenz.Mo05Dat.ToString("yyyy-MM-dd"));
            Console.WriteLine("DDve._ve2224PflichtfeldEKBezugnahme: " + DDve._ve2224PflichtfeldEKBezugnahme);
            Console.WriteLine("DDve._ve2230AutomatikFBAUmlagAktiv: " + DDve._ve2230AutomatikFBAUmlagAktiv);
            Console.WriteLine("DDve._ve2252LVSVoreinstellungen: " + DDve._ve2252LVSVoreinstellungen);
            Console.WriteLine("DDwaeh._aEuroKurs_EuKurs: " + DDwaeh._aEuroKurs_EuKurs);
            Console.WriteLine("DDwaeh._altWaeh_EWU: " + DDwaeh._altWaeh_EWU);
            Console.WriteLine("DDwsglob._wsglobbnummer: " + DDwsglob._wsglobbnummer);
            Console.WriteLine("DDwsglob._wsglobsymain: " + DDwsglob._wsglobsymain);
            Console.WriteLine("DDwsglob._wsglobbalken: " + DDwsglob._wsglobbalken);
            AppZeitmessung.Stop("Beispiel", "Leser");
        }

        private static void PrintLists()
        {
            AppZeitmessung.Start("Beispiel", "Listen");
            // eListLaeger is enumerated as key and value pairs whose values are themselves
            // sequences, so each entry prints as one line of semicolon-joined items.
            foreach (var list in DDlag.eListLaeger)
                Console.WriteLine("DDlag.eListLaeger[" + list.Key + "]: " + string.Join(";", list.Value));
            foreach (var list in DDwaeh.eListWaeh)
                Console.WriteLine("DDwaeh.eListWaeh[" + list.Key + "]: " + string.Join(";", list.Value));
            // Each item from GetAlleLaeger is printed by its Id, Bezeichnung and Ort.
            foreach (var stock in DDlag.GetAlleLaeger())
                Console.WriteLine("DDlag.GetAlleLaeger: " + stock.Id + " " + stock.Bezeichnung + " " + stock.Ort);
            AppZeitmessung.Stop("Beispiel", "Listen");
        }

        private static void PrintCaptions()
        {
            // The first call runs under the UI culture the process started with.
            Console.WriteLine("DDCap.fTsg(\"Adressen\", \"adplz\"): " + DDCap.fTsg("Adressen", "adplz"));
            // Setting the UI culture to "en" lets the second call show whether fTsg depends on it.
            // The change stays in effect for the rest of the thread, so CallClient also runs under
            // "en".
            CultureInfo.CurrentUICulture = new CultureInfo("en");
            Console.WriteLine("DDCap.fTsg(\"Adressen\", \"adplz\") [en]: " + DDCap.fTsg("Adressen", "adplz"));
        }

        private static void CallClient()
        {
            // The host sets MentionSettings once and makes all its calls on the same Client.
            string settings = Convert.ToBase64String(Encoding.UTF8.GetBytes("Benutzer=" + DDdspath._dWorkStation));
            var client = new dnWin32.Client { MentionSettings = settings };
            Console.WriteLine("Client.DoNetForm: " + client.DoNetForm("frmKunden", "#NETDIALOG#", "4711"));
            // The quotes make an empty result visible; the tests expect DoNetAnalyticForm to
            // return an empty string.
            Console.WriteLine("Client.DoNetAnalyticForm: '" + client.DoNetAnalyticForm("frmUmsatz", "2026") + "'");
            // GetQRCode takes its text as Base64, and the tests decode its result as PNG bytes.
            Console.WriteLine("Client.GetQRCode: " + client.GetQRCode(Convert.ToBase64String(Encoding.UTF8.GetBytes("Kunde 4711"))));
            Console.WriteLine("Client.GetMentionAssemblyInfo:" + Environment.NewLine + client.GetMentionAssemblyInfo());
            Console.WriteLine("Client.Name: " + client.Name + ", Version: " + client.Version + ", dnMentionPath: " + client.dnMentionPath);
            // A fresh Client with no MentionSettings and an empty dialog argument shows what
            // DoNetForm returns without settings.
            Console.WriteLine("Client.DoNetForm without MentionSettings: " + new dnWin32.Client().DoNetForm("frmKunden", "", "4711"));
        }
    }
}
