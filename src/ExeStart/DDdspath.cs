/*
 * Reads values from tagged markup strings in AppGlob, with one private helper per tag prefix. The
 * _DsPath., _Aktiv. and _Lizenz. prefixes are read from VfpDotNetXml_Dspath, and _CONFIG. from
 * VfpDotNetXml_Config. Every get re-extracts its value. LizLeft checks the licence name against
 * prefixes.
 */
using System.Collections.Generic;
using VFPToolkit;

namespace ExeStart
{
    public class DDdspath
    {
        #region KzDsPath
        public static string _SA_USER { get { return GetDsPathString("_SA_USER"); } }
        public static string _SA_KENNWORT { get { return GetDsPathString("_SA_KENNWORT"); } }
        public static string DSP_AZURE { get { return GetDsPathString("DSP_AZURE"); } }
        /// <summary>
        /// Reads the tag _Aktiv._WorkGrupe. The null-conditional yields null when extraction gives
        /// null, and the split keeps empty entries, so "A,,B" gives A, an empty string and B.
        /// </summary>
        public static IEnumerable<string> _dWorkGruppe { get { return GetAktivString("_WorkGrupe")?.Split(','); } }
        public static string _dWorkStation { get { return GetAktivString("_Benutzer"); } }
        public static string _Kennwort { get { return GetAktivString("_Kennwort"); } }
        public static string _sqlprot { get { return GetAktivString("_sqlprot"); } }
        public static string _ds_Projekt { get { return GetAktivString("_ds_Projekt"); } }
        public static string TmpFiles { get { return GetConfigString("TMPFILES"); } }
        #endregion

        public static string _gnAuthentMention
        {
            get
            {
                // Unlike every other value here, this tag has no section prefix.
                return Strings.StrExtract(AppGlob.VfpDotNetXml_Dspath, "<_gnAuthentMention>", "</_gnAuthentMention>", 1, 1);
            }
        }

        private static string GetConfigString(string cKz)
        {
            string sz = "_CONFIG." + cKz.Trim();
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Config, "<" + sz + ">", "</" + sz + ">", 1, 1);
        }

        private static string GetDsPathString(string cKz)
        {
            string sz = "_DsPath." + cKz.Trim();
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Dspath, "<" + sz + ">", "</" + sz + ">", 1, 1);
        }

        private static string GetAktivString(string cKz)
        {
            string sz = "_Aktiv." + cKz.Trim();
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Dspath, "<" + sz + ">", "</" + sz + ">", 1, 1);
        }

        private static string GetLizenzString(string cKz)
        {
            string sz = "_Lizenz." + cKz.Trim();
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Dspath, "<" + sz + ">", "</" + sz + ">", 1, 1);
        }

        public static bool LizLeft(string name)
        {
            int length = name.Length;
            string s = GetLizenzString("_lizenz_name");
            // A case-insensitive prefix test; the length check keeps Substring from throwing. With
            // the licence name "ABCD", "abc" matches and "ABCDE" does not, and an empty name
            // always matches.
            return s.Length >= length && s.Substring(0, length).ToUpper() == name.ToUpper();
        }

        public static bool LizLeft(params string[] names)
        {
            string s = GetLizenzString("_lizenz_name");
            // Returns true at the first name that is a prefix, and false when none is, including
            // for an empty array.
            foreach (var name in names)
            {
                int length = name.Length;
                if (s.Length >= length && s.Substring(0, length).ToUpper() == name.ToUpper())
                    return true;
            }
            
            return false;
        }

        public static string LizenzName { get { return GetLizenzString("_lizenz_name"); } }
    }
}
