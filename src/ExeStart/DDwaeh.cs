/*
 * Reads currency-rate values out of the XML-like text in AppGlob.VfpDotNetXml_Waeh. It builds tag
 * names of the form _WAEH.<NAME> or _WAEH.<NAME>.<n> and takes the text between the matching
 * opening and closing tags. Single values are fetched through GetKursListValue on every property
 * read, while eListWaeh collects whole numbered lists once, when the class is first initialized.
 */
using dnI18n;
using System;
using System.Collections.Generic;

using static VFPToolkit.Strings;

namespace ExeStart
{
    public class DDwaeh
    {

        /// <summary>
        /// Keys for eListWaeh; they keep their mixed case, while the tag names they map to are
        /// upper-case.
        /// </summary>
        public const string STRLIST_aEuroKurs = "_aEuroKurs";
        public const string STRLIST_aAltKurs = "_aAltKurs";
        public const string STRLIST_aLandKurs = "_aLandKurs";

        public static int[] _aLandKurs = new int[3];
        public static int[] _aAltKurs = new int[3];
        public static int[] _aEuroKurs = new int[3];

        public static string _aEuroKurs_EuKurs
        {
            get { return GetKursListValue("_AEUROKURS", 1); }
        }

        public static string _aEuroKurs_EuEinh
        {
            get { return GetKursListValue("_AEUROKURS", 2); }
        }

        public static string _aEuroKurs_EuDez
        {
            get { return GetKursListValue("_AEUROKURS", 3); }
        }

        public static bool _altWaeh_EWU
        {
            // With no line number the tag is _WAEH._ALTWAEH_EWU. Because the value is upper-cased
            // first, the match ignores case, and any other value, including an empty one, gives
            // false.
            get { return GetKursListValue("_AltWaeh_EWU", 0).ToUpper() == "TRUE"; }
        }

        public static string _gcLandKurs_EuKurs
        {
            get { return GetKursListValue("_ALANDKURS", 1); }
        }

        public static string _gcLandKurs_EuEinh
        {
            get { return GetKursListValue("_ALANDKURS", 2); }
        }

        public static string _gcAltKurs_EuKurs
        {
            get { return GetKursListValue("_AALTKURS", 1); }
        }

        public static string _gcAltKurs_EuEinh
        {
            get { return GetKursListValue("_AALTKURS", 2); }
        }

        /// <summary>
        /// Built by a static initializer, so the lists reflect the XML at the first use of DDwaeh;
        /// later changes to AppGlob.VfpDotNetXml_Waeh do not refresh them.
        /// </summary>
        public static Dictionary<string, DDcbxList> eListWaeh = new Dictionary<string, DDcbxList>{
            {STRLIST_aEuroKurs, DDwaeh.eGetListKurs("_AEUROKURS")},
            {STRLIST_aAltKurs, DDwaeh.eGetListKurs("_AALTKURS")},
            {STRLIST_aLandKurs, DDwaeh.eGetListKurs("_ALANDKURS")}
        };
        private static DDcbxList eGetListKurs(string cKz)
        {
            DDcbxList ocbx = new DDcbxList();
            cKz = cKz.ToUpper();
            // Entries are numbered from 1 and read until the first empty one, so a gap ends the
            // list early; at most 100 entries are taken.
            for (var i = 1; i <= 100; i++)
            {
                var ctag = "_WAEH." + cKz.Trim() + "." + i;
                var cval = StrExtract(AppGlob.VfpDotNetXml_Waeh, "<" + ctag + ">", "</" + ctag + ">");
                if (cval == "")
                {
                    break;
                }
                ocbx.Add(cval);
            }
            return ocbx;
        }


        public static string GetKursListValue(string cTagKursName, int nZeile = 0)
        {
            cTagKursName = cTagKursName.ToUpper().Trim();

            // An nZeile of 0 means an unnumbered tag; otherwise the line number is appended, so
            // ("_aLandKurs", 2) becomes _WAEH._ALANDKURS.2.
            var ctag = "_WAEH." + cTagKursName + (nZeile == 0 ? "" : string.Format(".{0}", nZeile));
            var cval = StrExtract(AppGlob.VfpDotNetXml_Waeh, "<" + ctag + ">", "</" + ctag + ">");
            return cval;
        }
    }
}
