using System.IO;
using ExeStart;

namespace Tests
{
    /// <summary>
    /// Sets every AppGlob section from the example's settings file, as the example does.
    /// </summary>
    public abstract class WithSettings
    {
        protected WithSettings()
        {
            string xml = File.ReadAllText("settings.xml");
            AppGlob.VfpDotNetXml_Bea = AppGlob.VfpDotNetXml_Config = AppGlob.VfpDotNetXml_Dspath = xml;
            AppGlob.VfpDotNetXml_Fil = AppGlob.VfpDotNetXml_Fimand = AppGlob.VfpDotNetXml_Lag = xml;
            AppGlob.VfpDotNetXml_Lizenz = AppGlob.VfpDotNetXml_Ve = AppGlob.VfpDotNetXml_Waeh = xml;
            AppGlob.VfpDotNetXml_WsGlob = xml;
        }
    }
}
