/*
 * Checks DDCap's caption lookup, using the keys in DDCap_DictFeldKz and translating them in the
 * current UI culture. Each test that changes the culture puts the old one back, because the
 * culture belongs to the thread that runs later tests too.
 */
using System.Globalization;
using System.Threading;
using dnI18n;
using Xunit;

namespace Tests
{
    public class dnI18nTests
    {
        [Fact]
        public void fTsg_TranslatesKeysJoinedPartsAndQuotedCaptions_InTheUiLanguage()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // Keys are stored in upper case, so any case in the request finds them.
                Assert.Equal("Kundennummer", DDCap.fTsg("kunden_kdnummer"));
                // The table name is trimmed, then joined with the field by an underscore into
                // ADRESSEN_ADPLZ. The two resource names in that entry are translated, and the
                // quoted ' / ' is kept as it is.
                Assert.Equal("PLZ / Ort", DDCap.fTsg(" Adressen ", "adplz"));
                // A caption that is all in quotes is returned without its quotes.
                Assert.Equal("Kundentyp", DDCap.fTsg("Kunden_kdtyp"));
                Assert.Equal("Land", DDCap.fTsg("Adressen_adlandkz"));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Customer number", DDCap.fTsg("Kunden_Kdnummer"));
                Assert.Equal("Postcode / City", DDCap.fTsg("Adressen", "adplz"));
                Assert.Equal("Country", DDCap.fTsg("Adressen_adlandkz"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void fTsg_ReturnsUntranslatedCaption_BlankInUnitTestMode_EmptyWhenUnknown()
        {
            Assert.Equal("Name 1", DDCap.fTsg("Adressen_adname1"));
            // Passing true asks for unit-test mode, which returns an empty caption instead of
            // "Name 1".
            Assert.Equal("", DDCap.fTsg("Adressen_adname1", true));
            Assert.Equal("", DDCap.fTsg("Adressen_unbekannt"));
        }

        [Fact]
        public void fTsgInSprache_FallsBackToTheFieldName()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                // KUNDEN_KDADNUMMER has no entry, so the Itab entry under the field name
                // KDADNUMMER alone is used.
                Assert.Equal("Adressnummer", DDCap.fTsgInSprache("Kunden", "kdadnummer"));
                Assert.Equal("Kundennummer", DDCap.fTsgInSprache("Kunden", "kdnummer"));
                Assert.Equal("", DDCap.fTsgInSprache("Kunden", "kdustid"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void DDcbxList_CopiesAndClonesIndependently()
        {
            var list = new DDcbxList(new[] { "A", "B" });
            // Adding to the clone leaves the original unchanged, so the two do not share storage.
            DDcbxList clone = list.Clone();
            clone.Add("C");
            Assert.Equal(new[] { "A", "B" }, list);
            Assert.Equal(new[] { "A", "B", "C" }, clone);
        }
    }
}
