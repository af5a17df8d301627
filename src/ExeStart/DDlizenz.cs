/*
 * Exposes license numbers and expiry dates as static properties that read, on every access, their
 * own element from the XML text in AppGlob.VfpDotNetXml_Lizenz. Each getter calls GetLicenseId or
 * GetLicenseExpireDate without an argument, so CallerMemberName passes the property's own name,
 * and GetLizenzXmlString turns it into the tag "_Lizenz._lizenz_<name>". The text between opening
 * and closing tag is cut out by the private Substring extension with a case-insensitive search and
 * then parsed. Nothing is cached, so each read searches the whole string again and sees its
 * current content.
 */
using System;
using System.Runtime.CompilerServices;

namespace ExeStart
{
    public static class DDlizenz
    {
        /// <summary>
        /// The property name is the lookup key: renaming MainLiz would make it read
        /// "_Lizenz._lizenz_&lt;new name&gt;", so names must stay in step with the tags in the XML.
        /// </summary>
        public static int MainLiz => GetLicenseId();
        public static DateTime MainDat => GetLicenseExpireDate();
        /// <summary>
        /// FinaLiz, IsdnLiz, HelpLiz and ProdLiz follow the same pattern, each reading the tag
        /// named after itself, and each Dat property reads a separate tag from its Liz partner.
        /// </summary>
        public static int FinaLiz => GetLicenseId();
        public static DateTime FinaDat => GetLicenseExpireDate();
        public static int IsdnLiz => GetLicenseId();
        public static DateTime IsdnDat => GetLicenseExpireDate();
        public static int HelpLiz => GetLicenseId();
        public static DateTime HelpDat => GetLicenseExpireDate();
        public static int ProdLiz => GetLicenseId();
        public static DateTime ProdDat => GetLicenseExpireDate();
        /// <summary>
        /// Intf, Hist, Onli and Upda have only a date property, with no license number beside it.
        /// </summary>
        public static DateTime IntfDat => GetLicenseExpireDate();
        public static DateTime HistDat => GetLicenseExpireDate();
        public static DateTime OnliDat => GetLicenseExpireDate();
        public static DateTime UpdaDat => GetLicenseExpireDate();
        /// <summary>
        /// Mo01 to Mo80 each pair a number with a date read from separate tags; Mo05Dat, for
        /// example, reads "&lt;_Lizenz._lizenz_Mo05Dat&gt;", which also matches
        /// "&lt;_LIZENZ._LIZENZ_MO05DAT&gt;" because the search ignores case.
        /// </summary>
        public static int Mo01Liz => GetLicenseId();
        public static DateTime Mo01Dat => GetLicenseExpireDate();
        public static int Mo02Liz => GetLicenseId();
        public static DateTime Mo02Dat => GetLicenseExpireDate();
        public static int Mo03Liz => GetLicenseId();
        public static DateTime Mo03Dat => GetLicenseExpireDate();
        public static int Mo04Liz => GetLicenseId();
        public static DateTime Mo04Dat => GetLicenseExpireDate();
        public static int Mo05Liz => GetLicenseId();
        public static DateTime Mo05Dat => GetLicenseExpireDate();
        public static int Mo06Liz => GetLicenseId();
        public static DateTime Mo06Dat => GetLicenseExpireDate();
        public static int Mo07Liz => GetLicenseId();
        public static DateTime Mo07Dat => GetLicenseExpireDate();
        public static int Mo08Liz => GetLicenseId();
        public static DateTime Mo08Dat => GetLicenseExpireDate();
        public static int Mo09Liz => GetLicenseId();
        public static DateTime Mo09Dat => GetLicenseExpireDate();
        public static int Mo10Liz => GetLicenseId();
        public static DateTime Mo10Dat => GetLicenseExpireDate();
        public static int Mo11Liz => GetLicenseId();
        public static DateTime Mo11Dat => GetLicenseExpireDate();
        public static int Mo12Liz => GetLicenseId();
        public static DateTime Mo12Dat => GetLicenseExpireDate();
        public static int Mo13Liz => GetLicenseId();
        public static DateTime Mo13Dat => GetLicenseExpireDate();
        public static int Mo14Liz => GetLicenseId();
        public static DateTime Mo14Dat => GetLicenseExpireDate();
        public static int Mo15Liz => GetLicenseId();
        public static DateTime Mo15Dat => GetLicenseExpireDate();
        public static int Mo16Liz => GetLicenseId();
        public static DateTime Mo16Dat => GetLicenseExpireDate();
        public static int Mo17Liz => GetLicenseId();
        public static DateTime Mo17Dat => GetLicenseExpireDate();
        public static int Mo18Liz => GetLicenseId();
        public static DateTime Mo18Dat => GetLicenseExpireDate();
        public static int Mo19Liz => GetLicenseId();
        public static DateTime Mo19Dat => GetLicenseExpireDate();
        public static int Mo20Liz => GetLicenseId();
        public static DateTime Mo20Dat => GetLicenseExpireDate();
        public static int Mo21Liz => GetLicenseId();
        public static DateTime Mo21Dat => GetLicenseExpireDate();
        public static int Mo22Liz => GetLicenseId();
        public static DateTime Mo22Dat => GetLicenseExpireDate();
        public static int Mo23Liz => GetLicenseId();
        public static DateTime Mo23Dat => GetLicenseExpireDate();
        public static int Mo24Liz => GetLicenseId();
        public static DateTime Mo24Dat => GetLicenseExpireDate();
        public static int Mo25Liz => GetLicenseId();
        public static DateTime Mo25Dat => GetLicenseExpireDate();
        public static int Mo26Liz => GetLicenseId();
        public static DateTime Mo26Dat => GetLicenseExpireDate();
        public static int Mo27Liz => GetLicenseId();
        public static DateTime Mo27Dat => GetLicenseExpireDate();
        public static int Mo28Liz => GetLicenseId();
        public static DateTime Mo28Dat => GetLicenseExpireDate();
        public static int Mo29Liz => GetLicenseId();
        public static DateTime Mo29Dat => GetLicenseExpireDate();
        public static int Mo30Liz => GetLicenseId();
        public static DateTime Mo30Dat => GetLicenseExpireDate();
        public static int Mo31Liz => GetLicenseId();
        public static DateTime Mo31Dat => GetLicenseExpireDate();
        public static int Mo32Liz => GetLicenseId();
        public static DateTime Mo32Dat => GetLicenseExpireDate();
        public static int Mo33Liz => GetLicenseId();
        public static DateTime Mo33Dat => GetLicenseExpireDate();
        public static int Mo34Liz => GetLicenseId();
        public static DateTime Mo34Dat => GetLicenseExpireDate();
        public static int Mo35Liz => GetLicenseId();
        public static DateTime Mo35Dat => GetLicenseExpireDate();
        public static int Mo36Liz => GetLicenseId();
        public static DateTime Mo36Dat => GetLicenseExpireDate();
        public static int Mo37Liz => GetLicenseId();
        public static DateTime Mo37Dat => GetLicenseExpireDate();
        public static int Mo38Liz => GetLicenseId();
        public static DateTime Mo38Dat => GetLicenseExpireDate();
        public static int Mo39Liz => GetLicenseId();
        public static DateTime Mo39Dat => GetLicenseExpireDate();
        public static int Mo40Liz => GetLicenseId();
        public static DateTime Mo40Dat => GetLicenseExpireDate();
        public static int Mo41Liz => GetLicenseId();
        public static DateTime Mo41Dat => GetLicenseExpireDate();
        public static int Mo42Liz => GetLicenseId();
        public static DateTime Mo42Dat => GetLicenseExpireDate();
        public static int Mo43Liz => GetLicenseId();
        public static DateTime Mo43Dat => GetLicenseExpireDate();
        public static int Mo44Liz => GetLicenseId();
        public static DateTime Mo44Dat => GetLicenseExpireDate();
        public static int Mo45Liz => GetLicenseId();
        public static DateTime Mo45Dat => GetLicenseExpireDate();
        public static int Mo46Liz => GetLicenseId();
        public static DateTime Mo46Dat => GetLicenseExpireDate();
        public static int Mo47Liz => GetLicenseId();
        public static DateTime Mo47Dat => GetLicenseExpireDate();
        public static int Mo48Liz => GetLicenseId();
        public static DateTime Mo48Dat => GetLicenseExpireDate();
        public static int Mo49Liz => GetLicenseId();
        public static DateTime Mo49Dat => GetLicenseExpireDate();
        public static int Mo50Liz => GetLicenseId();
        public static DateTime Mo50Dat => GetLicenseExpireDate();
        public static int Mo51Liz => GetLicenseId();
        public static DateTime Mo51Dat => GetLicenseExpireDate();
        public static int Mo52Liz => GetLicenseId();
        public static DateTime Mo52Dat => GetLicenseExpireDate();
        public static int Mo53Liz => GetLicenseId();
        public static DateTime Mo53Dat => GetLicenseExpireDate();
        public static int Mo54Liz => GetLicenseId();
        public static DateTime Mo54Dat => GetLicenseExpireDate();
        public static int Mo55Liz => GetLicenseId();
        public static DateTime Mo55Dat => GetLicenseExpireDate();
        public static int Mo56Liz => GetLicenseId();
        public static DateTime Mo56Dat => GetLicenseExpireDate();
        public static int Mo57Liz => GetLicenseId();
        public static DateTime Mo57Dat => GetLicenseExpireDate();
        public static int Mo58Liz => GetLicenseId();
        public static DateTime Mo58Dat => GetLicenseExpireDate();
        public static int Mo59Liz => GetLicenseId();
        public static DateTime Mo59Dat => GetLicenseExpireDate();
        public static int Mo60Liz => GetLicenseId();
        public static DateTime Mo60Dat => GetLicenseExpireDate();
        public static int Mo61Liz => GetLicenseId();
        public static DateTime Mo61Dat => GetLicenseExpireDate();
        public static int Mo62Liz => GetLicenseId();
        public static DateTime Mo62Dat => GetLicenseExpireDate();
        public static int Mo63Liz => GetLicenseId();
        public static DateTime Mo63Dat => GetLicenseExpireDate();
        public static int Mo64Liz => GetLicenseId();
        public static DateTime Mo64Dat => GetLicenseExpireDate();
        public static int Mo65Liz => GetLicenseId();
        public static DateTime Mo65Dat => GetLicenseExpireDate();
        public static int Mo66Liz => GetLicenseId();
        public static DateTime Mo66Dat => GetLicenseExpireDate();
        public static int Mo67Liz => GetLicenseId();
        public static DateTime Mo67Dat => GetLicenseExpireDate();
        public static int Mo68Liz => GetLicenseId();
        public static DateTime Mo68Dat => GetLicenseExpireDate();
        public static int Mo69Liz => GetLicenseId();
        public static DateTime Mo69Dat => GetLicenseExpireDate();
        public static int Mo70Liz => GetLicenseId();
        public static DateTime Mo70Dat => GetLicenseExpireDate();
        public static int Mo71Liz => GetLicenseId();
        public static DateTime Mo71Dat => GetLicenseExpireDate();
        public static int Mo72Liz => GetLicenseId();
        public static DateTime Mo72Dat => GetLicenseExpireDate();
        public static int Mo73Liz => GetLicenseId();
        public static DateTime Mo73Dat => GetLicenseExpireDate();
        public static int Mo74Liz => GetLicenseId();
        public static DateTime Mo74Dat => GetLicenseExpireDate();
        public static int Mo75Liz => GetLicenseId();
        public static DateTime Mo75Dat => GetLicenseExpireDate();
        public static int Mo76Liz => GetLicenseId();
        public static DateTime Mo76Dat => GetLicenseExpireDate();
        public static int Mo77Liz => GetLicenseId();
        public static DateTime Mo77Dat => GetLicenseExpireDate();
        public static int Mo78Liz => GetLicenseId();
        public static DateTime Mo78Dat => GetLicenseExpireDate();
        public static int Mo79Liz => GetLicenseId();
        public static DateTime Mo79Dat => GetLicenseExpireDate();
        public static int Mo80Liz => GetLicenseId();
        /// <summary>
        /// A further pair needs only two more one-line properties, since the tag comes from the
        /// property name and no table lists the modules.
        /// </summary>
        public static DateTime Mo80Dat => GetLicenseExpireDate();

        /// <summary>
        /// The lizenzName default is only used when nothing is passed; called from a method rather
        /// than a property, it would carry that method's name instead.
        /// </summary>
        private static DateTime GetLicenseExpireDate([CallerMemberName] string lizenzName = "")
        {
            // The bool result of TryParse is discarded, so text that cannot be read under the
            // current culture, including an empty string, returns DateTime.MinValue, the same as a
            // stored minimum date.
            DateTime.TryParse(GetLizenzXmlString(lizenzName), out var date);
            return date;
        }
        /// <summary>
        /// Works like GetLicenseExpireDate but with int.TryParse; unreadable or out-of-range text
        /// returns 0, indistinguishable from a stored number 0.
        /// </summary>
        private static int GetLicenseId([CallerMemberName] string lizenzName = "")
        {
            // int.TryParse with its default style accepts a sign and surrounding spaces, so " 42 "
            // still parses to 42 although the extracted text is not trimmed.
            int.TryParse(GetLizenzXmlString(lizenzName), out var val);
            return val;
        }
        /// <summary>
        /// Builds the tag from the caller's member name and returns the raw text between the tags,
        /// without trimming or unescaping.
        /// </summary>
        private static string GetLizenzXmlString(string lizenzName)
        {
            var xmlName = "_Lizenz._lizenz_" + lizenzName;
            // This call binds to the extension below because string's own Substring overloads take
            // int positions, not strings.
            return AppGlob.VfpDotNetXml_Lizenz.Substring("<" + xmlName + ">", "</" + xmlName + ">", StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Returns the text between the first beginDelimiter and the next endDelimiter after it;
        /// for "&lt;a&gt;42&lt;/a&gt;" with "&lt;a&gt;" and "&lt;/a&gt;", the start is 0+3=3, the
        /// end is 5, and the result is "42".
        /// </summary>
        private static string Substring(this string content, string beginDelimiter, string endDelimiter, StringComparison option = StringComparison.Ordinal)
        {
            // startIndex already points past the opening delimiter, so the closing delimiter is
            // searched for only after it.
            var startIndex = content.IndexOf(beginDelimiter, option) + beginDelimiter.Length;
            var endIndex = content.IndexOf(endDelimiter, startIndex, option);

            // When no end delimiter follows startIndex, endIndex is -1 and an
            // InvalidOperationException naming both delimiters is thrown; neither GetLicenseId nor
            // GetLicenseExpireDate catches it, so it reaches the code reading the property.
            if (startIndex == -1 || endIndex == -1)
            {
                throw new InvalidOperationException($"start: '{beginDelimiter}' und/oder '{endDelimiter}' ist im String nicht vorhanden!");
            }

            // The length is endIndex minus startIndex, so tags with nothing between them give an
            // empty string, which then parses to 0 or DateTime.MinValue.
            return content.Substring(startIndex, endIndex - startIndex);
        }
    }
}
