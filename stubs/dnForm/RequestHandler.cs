// Stands in for the application's forms assembly (dnForm.dll), which is not part of this code
// base: there are no forms here, only the members that dnWin32.Client calls.
using System;
using System.Linq;
using QRCoder;

namespace dnForm
{
    public class RequestHandler
    {
        /// <summary>
        /// Kept for the whole process: Client calls Init on one instance and the form method on
        /// another.
        /// </summary>
        private static string _settings;

        public void Init(string settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Returns what reached the forms side: form name, dialog flag, parameter and settings.
        /// </summary>
        public string GetSelectedValue(string formName, bool dialog, string parameter)
        {
            return string.Join("|", formName, dialog, parameter, _settings);
        }

        public void ShowAnalyticForm(string formName, string parameter)
        {
            Console.WriteLine(formName + " " + parameter);
        }

        /// <summary>
        /// The QR code of the text as a Base64 PNG.
        /// </summary>
        public string GetQRCode(string text)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            {
                return Convert.ToBase64String(new PngByteQRCode(data).GetGraphic(10));
            }
        }

        /// <summary>
        /// Name and version of each assembly loaded in the AppDomain, one a line.
        /// </summary>
        public string GetMentionAssembliesInfo()
        {
            return string.Join(Environment.NewLine, AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetName()).Select(n => n.Name + " " + n.Version));
        }
    }
}
