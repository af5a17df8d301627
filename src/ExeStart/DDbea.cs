/*
 * Exposes settings as read-only static properties. Each property takes the text between an opening
 * and closing tag, named "_BEA." plus the key, from the markup string AppGlob.VfpDotNetXml_Bea.
 * Nothing is cached: every get searches that string again, so the values follow whatever it
 * currently holds. All values are returned as raw strings, except for one comma-separated list.
 */
using System;
using System.Collections.Generic;
using VFPToolkit;

namespace ExeStart
{
    public class DDbea
    {
        #region KzBea
        /// <summary>
        /// Each property passes its own name as the key, e.g. KOBNAME reads the text between
        /// &lt;_BEA.KOBNAME&gt; and &lt;/_BEA.KOBNAME&gt;.
        /// </summary>
        public static string KOBARCHIV { get { return GetString("KOBARCHIV"); } }
        public static string KOBBILD { get { return GetString("KOBBILD"); } }
        public static string KOBEMAIL { get { return GetString("KOBEMAIL"); } }
        public static string KOBFAX { get { return GetString("KOBFAX"); } }
        public static string KOBFIL { get { return GetString("KOBFIL"); } }
        public static string KOBFUNK { get { return GetString("KOBFUNK"); } }
        public static string KOBGRUPNR { get { return GetString("KOBGRUPNR"); } }
        public static string KOBINTMAIL { get { return GetString("KOBINTMAIL"); } }
        public static string KOBKASSE { get { return GetString("KOBKASSE"); } }
        public static string KOBKATFILTER { get { return GetString("KOBKATFILTER"); } }
        public static string KOBKDBEA { get { return GetString("KOBKDBEA"); } }
        public static string KOBKEINUMS { get { return GetString("KOBKEINUMS"); } }
        public static string KOBMANFILTER { get { return GetString("KOBMANFILTER"); } }
        public static string KOBMANKEY { get { return GetString("KOBMANKEY"); } }
        public static string KOBMINROH { get { return GetString("KOBMINROH"); } }
        public static string KOBNAME { get { return GetString("KOBNAME"); } }
        public static string KOBNUMMER { get { return GetString("KOBNUMMER"); } }
        public static string KOBPICTURE { get { return GetString("KOBPICTURE"); } }
        public static string KOBPLZB { get { return GetString("KOBPLZB"); } }
        public static string KOBPLZV { get { return GetString("KOBPLZV"); } }
        public static string KOBSIGN { get { return GetString("KOBSIGN"); } }
        public static string KOBSMTPPORT { get { return GetString("KOBSMTPPORT"); } }
        public static string KOBSMTPSRV { get { return GetString("KOBSMTPSRV"); } }
        public static string KOBSMTPSSL { get { return GetString("KOBSMTPSSL"); } }
        public static string KOBSMTPUSR { get { return GetString("KOBSMTPUSR"); } }
        public static string KOBTELEFON { get { return GetString("KOBTELEFON"); } }
        public static string KOBTYPGRUP { get { return GetString("KOBTYPGRUP"); } }
        public static string KOBVERTRET { get { return GetString("KOBVERTRET"); } }
        public static string KOBVNAME { get { return GetString("KOBVNAME"); } }
        public static string KOBWERKST { get { return GetString("KOBWERKST"); } }
        public static string KOBWVMAXT { get { return GetString("KOBWVMAXT"); } }
        #endregion

        public static string XKATFILTERWHERE { get { return GetString("XKATFILTERWHERE"); } }
        public static IEnumerable<string> XVKEIGBEL_BEALIST
        {
            get
            {
                // Splits on commas and drops empty pieces without trimming, so "A,,B," yields A
                // and B, while "A, B" yields A and " B".
                return GetString("XVKEIGBEL_BEALIST").Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static string GetString(string cKz)
        {
            // The key is trimmed before the tag is built, so "KOBNAME " and "KOBNAME" find the
            // same tag.
            string sz = "_BEA." + cKz.Trim();
            // Takes the first occurrence of the tag pair; the code adds no trimming of the
            // extracted content.
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Bea, "<" + sz + ">", "</" + sz + ">", 1, 1);
        }

        private static int GetcString(string cKz)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text such as an empty value,
            // and OverflowException for numbers outside the Int32 range.
            return Convert.ToInt32(GetString(cKz));
        }
    } // DDBea
} // namespace ExeStart
