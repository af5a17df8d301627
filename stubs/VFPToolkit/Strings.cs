// Stand-in for the outside VFPToolkit library, which no package registry serves: only the member
// that this code base calls.
using System;

namespace VFPToolkit
{
    public static class Strings
    {
        /// <summary>
        /// Returns the text between the nBeginOccurence-th cBeginDelim and the next cEndDelim after
        /// it, or an empty string when either is missing. nFlags 1 compares without regard to case.
        /// </summary>
        public static string StrExtract(string cSearchExpression, string cBeginDelim, string cEndDelim, int nBeginOccurence = 1, int nFlags = 0)
        {
            var comparison = (nFlags & 1) == 1 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            int start = -cBeginDelim.Length;
            for (int i = 0; i < nBeginOccurence; i++)
            {
                start = cSearchExpression.IndexOf(cBeginDelim, start + cBeginDelim.Length, comparison);
                if (start < 0)
                    return "";
            }

            start += cBeginDelim.Length;
            int end = cSearchExpression.IndexOf(cEndDelim, start, comparison);
            return end < 0 ? "" : cSearchExpression.Substring(start, end - start);
        }
    }
}
