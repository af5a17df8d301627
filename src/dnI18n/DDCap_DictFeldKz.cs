using System.Collections.Generic;

namespace dnI18n
{
    /// <summary>
    /// Maps upper-case TABLE_FIELD keys to caption keys for DDCap: a caption key is a resource
    /// name, resource names and 'quoted' literals joined with +, or a whole 'quoted' caption.
    /// </summary>
    public class DDCap_DictFeldKz
    {
        /// <summary>
        /// Captions from the DelNeu structure; DDCap reads these first.
        /// </summary>
        public Dictionary<string, string> eFeldBezNeu = new Dictionary<string, string>
        {
            { "KUNDEN_KDNUMMER", "Kundennummer" },
            { "KUNDEN_KDTYP", "'Kundentyp'" },
            { "ADRESSEN_ADPLZ", "Postleitzahl + ' / ' + Ort" },
            { "ADRESSEN_ADNAME1", "Name 1" },
        };

        /// <summary>
        /// Captions from the Itab, also under a field name alone.
        /// </summary>
        public Dictionary<string, string> eFeldBezItab = new Dictionary<string, string>
        {
            { "ADRESSEN_ADLANDKZ", "Land" },
            { "KDADNUMMER", "Adressnummer" },
        };
    }
}
