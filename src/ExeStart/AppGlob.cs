namespace ExeStart
{
    /// <summary>
    /// The settings that the application exports as XML text, one per section. The caller sets
    /// them before a reader is first used; until then they are empty.
    /// </summary>
    public static class AppGlob
    {
        public static string VfpDotNetXml_Bea = "";
        public static string VfpDotNetXml_Config = "";
        public static string VfpDotNetXml_Dspath = "";
        public static string VfpDotNetXml_Fil = "";
        public static string VfpDotNetXml_Fimand = "";
        public static string VfpDotNetXml_Lag = "";
        public static string VfpDotNetXml_Lizenz = "";
        public static string VfpDotNetXml_Ve = "";
        public static string VfpDotNetXml_Waeh = "";
        public static string VfpDotNetXml_WsGlob = "";
    }
}
