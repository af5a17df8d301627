namespace ExeStart
{
    /// <summary>
    /// Hilfsmethoden for the properties _ve.N
    /// </summary>
    public partial class DDve
    {
        /// <summary>
        /// The highest setting number.
        /// </summary>
        public const int MaxCount = 2252;

        /// <summary>
        /// Liefert den String-Wert von _ve.N aus der XML.
        /// </summary>
        public static string GetKeyString(int ve)
        {
            string sKey = string.Format("_ve.{0}", ve);
            return VFPToolkit.Strings.StrExtract(AppGlob.VfpDotNetXml_Ve, "<" + sKey + ">", "</" + sKey + ">", 1, 1);
        }

        public static int GetKeyInt(int nVe)
        {
            if (!int.TryParse(GetKeyString(nVe), out int erg)) { erg = 0; }
            return erg;
        }

        public static bool GetKeyBool(int nVe)
        {
            string s = GetKeyString(nVe);
            return s == "1" || s == "Ja";
        }
    }
}
