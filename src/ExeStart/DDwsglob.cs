/*
 * Exposes numbered settings stored as elements of the XML string in AppGlob.VfpDotNetXml_WsGlob.
 * Each property getter passes its fixed number N to a helper: GetKeyString pulls the text between
 * <_wsglob.N> and </_wsglob.N>, and GetKeyInt and GetKeyBool convert that text. Nothing is cached,
 * so every property read searches the XML again and returns its current contents.
 */
using System;

namespace ExeStart
{
    /// <summary>
    /// Properties _wsglob.N
    /// </summary>
    public class DDwsglob
    {
        // ================================================================
        // Hilfsmethoden
        // ================================================================

        /// <summary>
        /// Liefert den String-Wert von _wsglob.N aus der XML.
        /// </summary>
        public static string GetKeyString(int ve)
        {
            // The tag name is built from the number, so ve = 3 gives "_wsglob.3" and the text
            // between "<_wsglob.3>" and "</_wsglob.3>" is returned.
            string sKey = string.Format("_wsglob.{0}", ve);
            return VFPToolkit.Strings.StrExtract(AppGlob.VfpDotNetXml_WsGlob, "<" + sKey + ">", "</" + sKey + ">", 1, 1);
        }

        public static int GetKeyInt(int nVe)
        {
            // Missing, empty or non-numeric text falls back to 0, so an absent element cannot be
            // told apart from a stored 0; for example "12" gives 12 and "abc" gives 0.
            if (!int.TryParse(GetKeyString(nVe), out int erg)) { erg = 0; }
            return erg;
        }

        public static bool GetKeyBool(int nVe)
        {
            string s = GetKeyString(nVe);
            // Only exact "1" or "Ja" count as true; the comparison is case-sensitive, so "ja",
            // "true" or " 1" give false.
            return s == "1" || s == "Ja";
        }

        // ================================================================
        // Properties
        // ================================================================
        public static int _wsglobbnummer { get => GetKeyInt(1); }
        /// <summary>
        /// The number in each getter selects the element read, so changing it makes the property
        /// return a different setting.
        /// </summary>
        public static int _wsglobwvortage { get => GetKeyInt(2); }
        public static int _wsgloblang { get => GetKeyInt(3); }
        public static string _wsglobsymain { get => GetKeyString(4); }
        public static int _wsglobxsymain { get => GetKeyInt(5); }
        public static int _wsglobysymain { get => GetKeyInt(6); }
        public static int _wsglobxsywvor { get => GetKeyInt(7); }
        public static int _wsglobysywvor { get => GetKeyInt(8); }
        public static int _wsglobesymain { get => GetKeyInt(9); }
        public static int _wsglobesywvor { get => GetKeyInt(10); }
        public static bool _wsglobbalken { get => GetKeyBool(11); }
        public static bool _wsglobdokpreview { get => GetKeyBool(12); }
        public static int _wsglobwvorspbel { get => GetKeyInt(13); }
        public static int _wsglobsqlbardock { get => GetKeyInt(14); }
        public static int _wsglobsqlbarx { get => GetKeyInt(15); }
        public static int _wsglobsqlbary { get => GetKeyInt(16); }
        public static bool _wsglobwvorerin { get => GetKeyBool(17); }
        public static int _wsglobwvorftage { get => GetKeyInt(18); }
        public static bool _wsglobwvorfael { get => GetKeyBool(19); }
        public static int _wsglobxsywvora { get => GetKeyInt(20); }
        public static int _wsglobysywvora { get => GetKeyInt(21); }
        public static int _wsglobesywvora { get => GetKeyInt(22); }
        public static int _wsglobsqlaufdock { get => GetKeyInt(23); }
        public static int _wsglobsqlaufx { get => GetKeyInt(24); }
        public static int _wsglobsqlaufy { get => GetKeyInt(25); }
        public static int _wsglobelinkbar { get => GetKeyInt(26); }
        public static int _wsglobxlinkbar { get => GetKeyInt(27); }
        public static int _wsglobylinkbar { get => GetKeyInt(28); }
    }
}
