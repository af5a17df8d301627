/*
 * Gives typed access to values stored in the markup string AppGlob.VfpDotNetXml_Fimand, each under
 * a tag made of "_FIMAND." plus the property's name. Every property calls one of three private
 * helpers, which build the same tag pair and extract its content. One helper converts to int, one
 * maps several spellings of true to bool, and one returns the trimmed text. No value is cached, so
 * each get repeats the search in the current string, and int properties throw when their text is
 * not a number.
 */
using System;
using VFPToolkit;

namespace ExeStart
{
    /// <summary>
    /// All members are static and read the shared AppGlob string, so an instance holds nothing.
    /// </summary>
    public class DDfimand
    {
        #region Kz_Fimand
        /// <summary>
        /// String properties go through GetFimandKeyString and lose surrounding whitespace, unlike
        /// the string properties of DDbea, DDdspath and DDfil, which return text as extracted.
        /// </summary>
        public static string ADILN { get { return GetFimandKeyString("ADILN"); } }
        public static string ADLANDKZ { get { return GetFimandKeyString("ADLANDKZ"); } }
        public static string ADNAME2 { get { return GetFimandKeyString("ADNAME2"); } }
        /// <summary>
        /// Int properties go through GetFimandKeyInt, so text that is empty or not a number makes a
        /// getter such as this one throw rather than return 0.
        /// </summary>
        public static int FMABELDEB { get { return GetFimandKeyInt("FMABELDEB"); } }
        public static int FMABGESP { get { return GetFimandKeyInt("FMABGESP"); } }
        public static int FMADNUMMER { get { return GetFimandKeyInt("FMADNUMMER"); } }
        public static int FMAFAKONTO { get { return GetFimandKeyInt("FMAFAKONTO"); } }
        public static int FMAFAMON { get { return GetFimandKeyInt("FMAFAMON"); } }
        public static string FMALTWAEH { get { return GetFimandKeyString("FMALTWAEH"); } }
        /// <summary>
        /// Bool properties go through GetFimandKeyBool, so "1", and "ja" or ".t." in any case, give
        /// true, and every other text gives false.
        /// </summary>
        public static bool FMAUTODEB { get { return GetFimandKeyBool("FMAUTODEB"); } }
        public static bool FMAUTOKRED { get { return GetFimandKeyBool("FMAUTOKRED"); } }
        public static int FMBELANZ { get { return GetFimandKeyInt("FMBELANZ"); } }
        /// <summary>
        /// FMBUPERBEG and FMBUPEREND, like FMDATBEG and FMGJAHRBEG, are typed string, so their text
        /// reaches callers unparsed apart from trimming.
        /// </summary>
        public static string FMBUPERBEG { get { return GetFimandKeyString("FMBUPERBEG"); } }
        public static string FMBUPEREND { get { return GetFimandKeyString("FMBUPEREND"); } }
        public static string FMCI { get { return GetFimandKeyString("FMCI"); } }
        public static string FMDATAHK { get { return GetFimandKeyString("FMDATAHK"); } }
        public static string FMDATBEG { get { return GetFimandKeyString("FMDATBEG"); } }
        public static int FMDAUER { get { return GetFimandKeyInt("FMDAUER"); } }
        public static int FMDEBKEYB { get { return GetFimandKeyInt("FMDEBKEYB"); } }
        public static int FMDEBKEYB1 { get { return GetFimandKeyInt("FMDEBKEYB1"); } }
        public static int FMDEBKEYV { get { return GetFimandKeyInt("FMDEBKEYV"); } }
        public static int FMDEBKEYV1 { get { return GetFimandKeyInt("FMDEBKEYV1"); } }
        public static bool FMDEBMAH { get { return GetFimandKeyBool("FMDEBMAH"); } }
        public static string FMDSMAIN { get { return GetFimandKeyString("FMDSMAIN"); } }
        public static int FMEBELKRE { get { return GetFimandKeyInt("FMEBELKRE"); } }
        public static string FMEHNR { get { return GetFimandKeyString("FMEHNR"); } }
        public static string FMFAMTLANDKZ { get { return GetFimandKeyString("FMFAMTLANDKZ"); } }
        public static string FMFAMTNAME { get { return GetFimandKeyString("FMFAMTNAME"); } }
        public static string FMFAMTORT { get { return GetFimandKeyString("FMFAMTORT"); } }
        public static string FMFAMTPLZ { get { return GetFimandKeyString("FMFAMTPLZ"); } }
        public static string FMFAMTSTNR { get { return GetFimandKeyString("FMFAMTSTNR"); } }
        public static string FMFAMTSTR { get { return GetFimandKeyString("FMFAMTSTR"); } }
        /// <summary>
        /// FMFINKEY and FMMANKEY are read as int, while FMEHNR is kept as text, so leading zeros
        /// survive only in string properties: "007" read as int becomes 7.
        /// </summary>
        public static int FMFINKEY { get { return GetFimandKeyInt("FMFINKEY"); } }
        public static string FMGJAHRBEG { get { return GetFimandKeyString("FMGJAHRBEG"); } }
        public static string FMHINWEIS { get { return GetFimandKeyString("FMHINWEIS"); } }
        public static bool FMIST { get { return GetFimandKeyBool("FMIST"); } }
        public static bool FMKDDEBNR { get { return GetFimandKeyBool("FMKDDEBNR"); } }
        public static string FMKNAME { get { return GetFimandKeyString("FMKNAME"); } }
        public static int FMKONTO { get { return GetFimandKeyInt("FMKONTO"); } }
        public static int FMKREKEYB { get { return GetFimandKeyInt("FMKREKEYB"); } }
        public static int FMKREKEYV { get { return GetFimandKeyInt("FMKREKEYV"); } }
        public static string FMLOGO { get { return GetFimandKeyString("FMLOGO"); } }
        public static int FMMANKEY { get { return GetFimandKeyInt("FMMANKEY"); } }
        public static string FMMINPER { get { return GetFimandKeyString("FMMINPER"); } }
        /// <summary>
        /// FMOPDEBF1 to FMOPDEBF5 and FMOPKREF1 to FMOPKREF5 are separate keys, each read by its
        /// own search; there is no indexed access over them.
        /// </summary>
        public static int FMOPDEBF1 { get { return GetFimandKeyInt("FMOPDEBF1"); } }
        public static int FMOPDEBF2 { get { return GetFimandKeyInt("FMOPDEBF2"); } }
        public static int FMOPDEBF3 { get { return GetFimandKeyInt("FMOPDEBF3"); } }
        public static int FMOPDEBF4 { get { return GetFimandKeyInt("FMOPDEBF4"); } }
        public static int FMOPDEBF5 { get { return GetFimandKeyInt("FMOPDEBF5"); } }
        public static int FMOPKREF1 { get { return GetFimandKeyInt("FMOPKREF1"); } }
        public static int FMOPKREF2 { get { return GetFimandKeyInt("FMOPKREF2"); } }
        public static int FMOPKREF3 { get { return GetFimandKeyInt("FMOPKREF3"); } }
        public static int FMOPKREF4 { get { return GetFimandKeyInt("FMOPKREF4"); } }
        public static int FMOPKREF5 { get { return GetFimandKeyInt("FMOPKREF5"); } }
        public static bool FMPRESSART { get { return GetFimandKeyBool("FMPRESSART"); } }
        public static int FMRDPOS { get { return GetFimandKeyInt("FMRDPOS"); } }
        /// <summary>
        /// The digits in these FMSAK names are part of the tag name, e.g.
        /// &lt;_FIMAND.FMSAK14001&gt;, and each is looked up like any other key.
        /// </summary>
        public static int FMSAK14001 { get { return GetFimandKeyInt("FMSAK14001"); } }
        public static int FMSAK14002 { get { return GetFimandKeyInt("FMSAK14002"); } }
        public static int FMSAK16001 { get { return GetFimandKeyInt("FMSAK16001"); } }
        public static int FMSAK16002 { get { return GetFimandKeyInt("FMSAK16002"); } }
        public static int FMSAKKEYB { get { return GetFimandKeyInt("FMSAKKEYB"); } }
        public static int FMSAKKEYV { get { return GetFimandKeyInt("FMSAKKEYV"); } }
        public static int FMSAKKTOKL { get { return GetFimandKeyInt("FMSAKKTOKL"); } }
        public static int FMSAKRDIFA { get { return GetFimandKeyInt("FMSAKRDIFA"); } }
        public static int FMSCHROTT { get { return GetFimandKeyInt("FMSCHROTT"); } }
        public static string FMUMSTDAT { get { return GetFimandKeyString("FMUMSTDAT"); } }
        /// <summary>
        /// FMUMSTPER is int while its neighbours FMUMSTDAT and FMUMSTWS are text, so only this one
        /// of the three can throw on unexpected content.
        /// </summary>
        public static int FMUMSTPER { get { return GetFimandKeyInt("FMUMSTPER"); } }
        public static string FMUMSTWS { get { return GetFimandKeyString("FMUMSTWS"); } }
        public static string FMUSTID { get { return GetFimandKeyString("FMUSTID"); } }
        public static int FMVONMAN { get { return GetFimandKeyInt("FMVONMAN"); } }
        public static int FMVZEEXP { get { return GetFimandKeyInt("FMVZEEXP"); } }
        public static string FMWAEHBUCH { get { return GetFimandKeyString("FMWAEHBUCH"); } }
        public static string FMWAEHLAND { get { return GetFimandKeyString("FMWAEHLAND"); } }
        public static string FMWAEHRUNG { get { return GetFimandKeyString("FMWAEHRUNG"); } }
        public static string FMWWLISTKN { get { return GetFimandKeyString("FMWWLISTKN"); } }
        /// <summary>
        /// The numbered FMWWMAN keys (320 to 323 and 334 to 360) are 31 separate int properties.
        /// Reading all of them searches the string 31 times, and any one whose text is not a number
        /// throws.
        /// </summary>
        public static int FMWWMAN320 { get { return GetFimandKeyInt("FMWWMAN320"); } }
        public static int FMWWMAN321 { get { return GetFimandKeyInt("FMWWMAN321"); } }
        public static int FMWWMAN322 { get { return GetFimandKeyInt("FMWWMAN322"); } }
        public static int FMWWMAN323 { get { return GetFimandKeyInt("FMWWMAN323"); } }
        public static int FMWWMAN334 { get { return GetFimandKeyInt("FMWWMAN334"); } }
        public static int FMWWMAN335 { get { return GetFimandKeyInt("FMWWMAN335"); } }
        public static int FMWWMAN336 { get { return GetFimandKeyInt("FMWWMAN336"); } }
        public static int FMWWMAN337 { get { return GetFimandKeyInt("FMWWMAN337"); } }
        public static int FMWWMAN338 { get { return GetFimandKeyInt("FMWWMAN338"); } }
        public static int FMWWMAN339 { get { return GetFimandKeyInt("FMWWMAN339"); } }
        public static int FMWWMAN340 { get { return GetFimandKeyInt("FMWWMAN340"); } }
        public static int FMWWMAN341 { get { return GetFimandKeyInt("FMWWMAN341"); } }
        public static int FMWWMAN342 { get { return GetFimandKeyInt("FMWWMAN342"); } }
        public static int FMWWMAN343 { get { return GetFimandKeyInt("FMWWMAN343"); } }
        public static int FMWWMAN344 { get { return GetFimandKeyInt("FMWWMAN344"); } }
        public static int FMWWMAN345 { get { return GetFimandKeyInt("FMWWMAN345"); } }
        public static int FMWWMAN346 { get { return GetFimandKeyInt("FMWWMAN346"); } }
        public static int FMWWMAN347 { get { return GetFimandKeyInt("FMWWMAN347"); } }
        public static int FMWWMAN348 { get { return GetFimandKeyInt("FMWWMAN348"); } }
        public static int FMWWMAN349 { get { return GetFimandKeyInt("FMWWMAN349"); } }
        public static int FMWWMAN350 { get { return GetFimandKeyInt("FMWWMAN350"); } }
        public static int FMWWMAN351 { get { return GetFimandKeyInt("FMWWMAN351"); } }
        public static int FMWWMAN352 { get { return GetFimandKeyInt("FMWWMAN352"); } }
        public static int FMWWMAN353 { get { return GetFimandKeyInt("FMWWMAN353"); } }
        public static int FMWWMAN354 { get { return GetFimandKeyInt("FMWWMAN354"); } }
        public static int FMWWMAN355 { get { return GetFimandKeyInt("FMWWMAN355"); } }
        public static int FMWWMAN356 { get { return GetFimandKeyInt("FMWWMAN356"); } }
        public static int FMWWMAN357 { get { return GetFimandKeyInt("FMWWMAN357"); } }
        public static int FMWWMAN358 { get { return GetFimandKeyInt("FMWWMAN358"); } }
        public static int FMWWMAN359 { get { return GetFimandKeyInt("FMWWMAN359"); } }
        public static int FMWWMAN360 { get { return GetFimandKeyInt("FMWWMAN360"); } }
        /// <summary>
        /// The lettered FMWWMAN keys follow the same int rule as the numbered ones.
        /// </summary>
        public static int FMWWMANAEL { get { return GetFimandKeyInt("FMWWMANAEL"); } }
        public static int FMWWMANAVK { get { return GetFimandKeyInt("FMWWMANAVK"); } }
        public static int FMWWMANKUN { get { return GetFimandKeyInt("FMWWMANKUN"); } }
        public static int FMWWMANLIE { get { return GetFimandKeyInt("FMWWMANLIE"); } }
        public static int FMWWMANMIT { get { return GetFimandKeyInt("FMWWMANMIT"); } }
        public static int FMWWMANRAB { get { return GetFimandKeyInt("FMWWMANRAB"); } }
        public static string FMWWORTSCH { get { return GetFimandKeyString("FMWWORTSCH"); } }
        public static int FMWWSKEY { get { return GetFimandKeyInt("FMWWSKEY"); } }
        public static string FMWWWAEBEL { get { return GetFimandKeyString("FMWWWAEBEL"); } }
        public static int FMZAEXP { get { return GetFimandKeyInt("FMZAEXP"); } }
        public static int FMZEEXP { get { return GetFimandKeyInt("FMZEEXP"); } }
        #endregion

        #region internals
        /// <summary>
        /// Convert.ToInt32 parses under the current culture and accepts surrounding whitespace, so
        /// " 42 " gives 42. An empty string throws FormatException, null returns 0, and values
        /// beyond the Int32 range throw OverflowException.
        /// </summary>
        private static int GetFimandKeyInt(string cKz)
        {
            // The key is trimmed first, so a padded name finds the same tag.
            string sz = "_FIMAND." + cKz.Trim();
            // Takes the first occurrence of the tag pair, as the other two helpers do.
            return Convert.ToInt32(Strings.StrExtract(AppGlob.VfpDotNetXml_Fimand, "<" + sz + ">", "</" + sz + ">", 1, 1));
        }

        /// <summary>
        /// Unlike DDfil, this test lowercases the text first, so ".T." also counts as true.
        /// </summary>
        private static bool GetFimandKeyBool(string cKz)
        {
            string sz = "_FIMAND." + cKz.Trim();
            string s = Strings.StrExtract(AppGlob.VfpDotNetXml_Fimand, "<" + sz + ">", "</" + sz + ">", 1, 1);
            // Only the three listed forms are true and the text is not trimmed, so "1", "JA" and
            // ".T." give true, while "0", "nein", " 1" and an empty string give false.
            return s == "1" || s.ToLower() == "ja" || s.ToLower() == ".t.";
        }

        private static string GetFimandKeyString(string cKz)
        {
            // Builds the same tag pair as GetFimandKeyInt and GetFimandKeyBool; the three helpers
            // differ only in how they treat the extracted text.
            string sz = "_FIMAND." + cKz.Trim();
            // Trim removes leading and trailing whitespace, so "  abc  " becomes "abc" and a value
            // of only spaces becomes an empty string.
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Fimand, "<" + sz + ">", "</" + sz + ">", 1, 1).Trim();
        }
        #endregion
    }
}
