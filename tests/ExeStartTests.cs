/*
 * Checks the setting readers against settings.xml, which WithSettings loads into every AppGlob
 * section before each test, and also checks the store lists and the timing report. Some tests then
 * overwrite one section with a single hand-written tag. This shows how a reader handles case, a
 * missing tag or changed text. The change lasts for that test only, because xUnit builds a new
 * class instance for each test, which runs the WithSettings constructor again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ExeStart;
using Xunit;

namespace Tests
{
    public class ReaderTests : WithSettings
    {
        [Fact]
        public void DDbea_ReadsValue_DropsEmptyListParts_AndMatchesTagsInAnyCase()
        {
            Assert.Equal("Muster", DDbea.KOBNAME);
            Assert.Equal(new[] { "AB", "LS" }, DDbea.XVKEIGBEL_BEALIST);
            // The opening and closing tags differ in case from each other, yet "klein" is
            // expected, so the Bea reader matches tag names regardless of case. This section no
            // longer has the list tag, so the list must come out empty.
            AppGlob.VfpDotNetXml_Bea = "<_bea.kobname>klein</_Bea.KobName>";
            Assert.Equal("klein", DDbea.KOBNAME);
            Assert.Empty(DDbea.XVKEIGBEL_BEALIST);
        }

        [Fact]
        public void DDdspath_ReadsSections_AndLizLeftTestsPrefixWithoutCase()
        {
            Assert.Equal("sa", DDdspath._SA_USER);
            Assert.Equal("WS01", DDdspath._dWorkStation);
            Assert.Equal(new[] { "Lager", "Verkauf" }, DDdspath._dWorkGruppe);
            Assert.Equal("tmp", DDdspath.TmpFiles);
            Assert.Equal("1", DDdspath._gnAuthentMention);
            Assert.Equal("Muster GmbH", DDdspath.LizenzName);
            // LizenzName is "Muster GmbH": "MUSTER g" is a prefix of it when case is ignored, the
            // empty string is a prefix of any name, and a text longer than the name cannot be one.
            // With several candidates one match is enough, and with none the result is false.
            Assert.True(DDdspath.LizLeft("MUSTER g"));
            Assert.True(DDdspath.LizLeft(""));
            Assert.False(DDdspath.LizLeft("Muster GmbH & Co"));
            Assert.True(DDdspath.LizLeft("Anders", "muster"));
            Assert.False(DDdspath.LizLeft(new string[0]));
        }

        /// <summary>
        /// The test name holds that only the exact text .T. gives true, so values such as .t. or 1
        /// in settings.xml must read as false.
        /// </summary>
        [Fact]
        public void DDfil_FlagIsTrueOnlyForExactDotT()
        {
            Assert.Equal("01", DDfil.CFILIALE);
            Assert.True(DDfil.AFILLAGERVK_1);
            Assert.False(DDfil.AFILLAGERVK_2);
            Assert.False(DDfil.AFILLAGERVK_3);
        }

        [Fact]
        public void DDfimand_TrimsStrings_ParsesBoolsAndInts_EmptyIntThrows()
        {
            Assert.Equal("Muster GmbH", DDfimand.FMKNAME);
            Assert.Equal(1, DDfimand.FMMANKEY);
            Assert.True(DDfimand.FMIST);
            Assert.True(DDfimand.FMAUTODEB);
            Assert.False(DDfimand.FMAUTOKRED);
            Assert.False(DDfimand.FMDEBMAH);
            // FMDAUER has no usable text here and is expected to throw, unlike DDve.GetKeyInt,
            // which turns unparsable text into 0.
            Assert.Throws<FormatException>(() => DDfimand.FMDAUER);
        }

        [Fact]
        public void DDlizenz_ReadsByPropertyName_FallsBackOnBadText_ThrowsOnMissingTag()
        {
            // Mo06 has text that does not parse, so it falls back to 0 and DateTime.MinValue.
            // MainLiz has no tag at all and is expected to throw instead.
            Assert.Equal(5, DDlizenz.Mo05Liz);
            Assert.Equal(new DateTime(2020, 12, 31), DDlizenz.Mo05Dat);
            Assert.Equal(0, DDlizenz.Mo06Liz);
            Assert.Equal(DateTime.MinValue, DDlizenz.Mo06Dat);
            Assert.Throws<InvalidOperationException>(() => DDlizenz.MainLiz);
        }

        [Fact]
        public void DDve_ReadsSettingNumbers_MaxCountIs2252()
        {
            Assert.Equal(3, DDve._ve2224PflichtfeldEKBezugnahme);
            Assert.True(DDve._ve2230AutomatikFBAUmlagAktiv);
            Assert.Equal("Hauptlager", DDve._ve2231AutomatikFBAUmlagVonLager);
            Assert.Equal("LVS=1", DDve._ve2252LVSVoreinstellungen);
            // GetKeyInt returns 0, and GetKeyBool false unless the text is exactly "1" or "Ja",
            // for any setting whose tag is missing, because StrExtract then gives an empty string.
            Assert.Equal(0, DDve._ve2225MethodePreisanpassungen);
            Assert.False(DDve._ve2234KennwortAbfrageFokusAufKennwort);
        }

        [Fact]
        public void DDwaeh_ReadsRateLinesAndFlag_TagsWithCase()
        {
            Assert.Equal("1.95583", DDwaeh._aEuroKurs_EuKurs);
            Assert.Equal("1", DDwaeh._aEuroKurs_EuEinh);
            Assert.Equal("5", DDwaeh._aEuroKurs_EuDez);
            Assert.Equal("1.08", DDwaeh._gcLandKurs_EuKurs);
            Assert.True(DDwaeh._altWaeh_EWU);
            // This tag is all lower case, and EuKurs is then expected to be empty. So the Waeh
            // reader compares tag names with case, unlike the Bea reader above.
            AppGlob.VfpDotNetXml_Waeh = "<_waeh._aeurokurs.1>2</_waeh._aeurokurs.1>";
            Assert.Equal("", DDwaeh._aEuroKurs_EuKurs);
            Assert.False(DDwaeh._altWaeh_EWU);
        }

        [Fact]
        public void DDwaeh_eListWaeh_ReadsEntriesFromOne()
        {
            // Each list holds its entries in order from entry 1 on; a list with no entries comes
            // back empty, not null.
            Assert.Equal(new[] { "1.95583", "1", "5" }, DDwaeh.eListWaeh[DDwaeh.STRLIST_aEuroKurs]);
            Assert.Equal(new[] { "1.08", "1" }, DDwaeh.eListWaeh[DDwaeh.STRLIST_aLandKurs]);
            Assert.Empty(DDwaeh.eListWaeh[DDwaeh.STRLIST_aAltKurs]);
        }

        [Fact]
        public void DDwsglob_ReadsNumbersStringsAndExactJaOr1()
        {
            Assert.Equal(7, DDwsglob._wsglobbnummer);
            Assert.Equal("Hauptmenue", DDwsglob._wsglobsymain);
            Assert.True(DDwsglob._wsglobbalken);
            Assert.Equal(0, DDwsglob._wsglobwvortage);
            // The text is compared exactly, so lower-case "ja" reads as false.
            AppGlob.VfpDotNetXml_WsGlob = "<_wsglob.11>ja</_wsglob.11>";
            Assert.False(DDwsglob._wsglobbalken);
        }
    }

    public class DDlagTests : WithSettings
    {
        [Fact]
        public void eListLaeger_HoldsTheNameOfEachRow()
        {
            Assert.Equal(new[] { "Hauptlager", "Aussenlager" }, DDlag.eListLaeger[DDlag.STRLIST_aAlleLaeger]);
            // The MitLeer list is the same as the full list with one empty entry in front, for a
            // blank choice.
            Assert.Equal(new[] { "", "Hauptlager", "Aussenlager" }, DDlag.eListLaeger[DDlag.STRLIST_aAlleLaeger_MitLeer]);
            Assert.Equal(new[] { "Hauptlager" }, DDlag.eListLaeger[DDlag.STRLIST_aUserAktManLaeger]);
            Assert.Equal(new[] { "Hauptlager" }, DDlag.eListLaeger[DDlag.STRLIST_aUmLaeger]);
        }

        [Fact]
        public void GetAlleLaeger_MapsRows_PlaceholderFirst_HandsOutCopies()
        {
            // Index 0 is a placeholder row with Id 0 and an empty Ort, so the 2 stores give 3
            // entries.
            var alle = (List<Stock>)DDlag.GetAlleLaeger();
            Assert.Equal(3, alle.Count);
            Assert.Equal(0, alle[0].Id);
            Assert.Equal("", alle[0].Ort);
            Stock bonn = alle[2];
            Assert.Equal(new object[] { 2, "Aussenlager", "Bonn", 1, 5, "", "J" },
                new object[] { bonn.Id, bonn.Bezeichnung, bonn.Ort, bonn.MandantenNr, bonn.LvsLagerId, bonn.LvsXmlString, bonn.WeLager });
            // The returned list is cleared, and the next call still yields both stores, so each
            // call hands out its own list. Passing false leaves out the placeholder.
            alle.Clear();
            Assert.Equal(new[] { 1, 2 }, DDlag.GetAlleLaeger(false).Select(x => x.Id));
            Assert.Equal(new[] { "Hauptlager" }, DDlag.GetAlleAktMandantenLaeger(false).Select(x => x.Bezeichnung));
            Assert.Equal("Bonn", DDlag._gcWherePosUserLagerList);
            Assert.Equal(",Hauptlager,", DDlag._gcUmLaeger);
            // This picks row 2, Aussenlager, and column 2 of the _aAlleLaeger list, giving its
            // Ort, Bonn.
            Assert.Equal("Bonn", DDlag.GetLagerListValue("_aAlleLaeger", 2, 2));
            Assert.True(DDlag._glFremdLaeger);
        }
    }

    public class AppZeitmessungTests
    {
        [Fact]
        public void StartStop_SumsTimesPerPlace_AndReportsAverage()
        {
            AppZeitmessung.Start("Test", "Laden");
            // Place and step names match regardless of case: these 2 Start/Stop pairs add up under
            // one entry, and the report shows them in lower case.
            AppZeitmessung.Stop("TEST", "Laden");
            AppZeitmessung.Start("test", "LADEN");
            AppZeitmessung.Stop("test", "laden");
            // This Stop has no Start before it, so it is not counted, and the Speichern count
            // stays at 1.
            AppZeitmessung.Stop("test", "Speichern");
            AppZeitmessung.Start("test", "Speichern");
            AppZeitmessung.Stop("test", "Speichern");
            AppZeitmessung.Stop("", "Laden");
            string report = AppZeitmessung.ToString();
            // An average, after ~~, appears only on a line whose count is above 1. The Speichern
            // line must end right after Anzahl:1.
            Assert.Matches(new Regex(@"Ladezeiten von test:\r?\nladen: \d+ms Anzahl:2 ~~ \d+ms\r?\nspeichern: \d+ms Anzahl:1\r?\n"), report);
        }
    }
}
