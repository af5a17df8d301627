/*
 * Reads branch settings from AppGlob.VfpDotNetXml_Fil by tag, turning FoxPro-style logical text
 * into bool wherever a property is typed bool.
 */
using System;
using VFPToolkit;

namespace ExeStart
{
    public static class DDfil
    {
        #region KzLipSteuer
        public static bool AFILLAGERVK_1
        {
            // Compares with ==, which is ordinal and case-sensitive, so only the exact text ".t."
            // is true; ".T.", "1" or a missing value give false.
            get { return GetString("AFILLAGERVK.1") == foxProTrue; }
        }
        public static bool AFILLAGERVK_2 { get { return GetString("AFILLAGERVK.2") == foxProTrue; } }
        public static bool AFILLAGERVK_3 { get { return GetString("AFILLAGERVK.3") == foxProTrue; } }
        public static bool AFILLAGERWE_1 { get { return GetString("AFILLAGERWE.1") == foxProTrue; } }
        public static bool AFILLAGERWE_2 { get { return GetString("AFILLAGERWE.2") == foxProTrue; } }
        public static bool AFILLAGERWE_3 { get { return GetString("AFILLAGERWE.3") == foxProTrue; } }
        /// <summary>
        /// String properties return the extracted text without trimming.
        /// </summary>
        public static string CFILALLELAGER { get { return GetString("CFILALLELAGER"); } }
        public static string CFILIALE { get { return GetString("CFILIALE"); } }
        public static string CFILLAGEREK { get { return GetString("CFILLAGEREK"); } }
        public static string CFILLAGERVK { get { return GetString("CFILLAGERVK"); } }
        public static string CFILLAGERWE { get { return GetString("CFILLAGERWE"); } }
        public static bool CFILMONTAGEFIL { get { return GetString("CFILMONTAGEFIL") == foxProTrue; } }
        public static bool CFILMONTAGELAGER { get { return GetString("CFILMONTAGELAGER") == foxProTrue; } }
        public static bool LFILEIGLFDNR { get { return GetString("LFILEIGLFDNR") == foxProTrue; } }
        public static bool LFILIALENDA { get { return GetString("LFILIALENDA") == foxProTrue; } }
        public static bool LFILZENTRALE { get { return GetString("LFILZENTRALE") == foxProTrue; } }
        #endregion


        private static string GetString(string cKz)
        {
            // The tag has an extra underscore after the prefix, so the key AFILLAGERVK.1 is read
            // between <_FIL._AFILLAGERVK.1> and </_FIL._AFILLAGERVK.1>.
            return Strings.StrExtract(AppGlob.VfpDotNetXml_Fil, "<_FIL._" + cKz.Trim() + ">",
                "</_FIL._" + cKz.Trim() + ">", 1, 1);
        }

        /// <summary>
        /// The single literal that every bool property here compares against.
        /// </summary>
        private static readonly string foxProTrue = ".t.";
    } // DDfil
}
