using System;
using System.Linq;

namespace dnStart
{
    /// <summary>
    /// Tells whether the code runs inside the unit tests.
    /// </summary>
    public static class UnitTestDetector
    {
        /// <summary>
        /// True when the test framework (xunit) is loaded in the AppDomain, false in a normal run.
        /// </summary>
        public static bool IsUnitTestRunning()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Any(a => a.GetName().Name.StartsWith("xunit", StringComparison.OrdinalIgnoreCase));
        }
    }
}
