/*
 * Checks that the not-finished status string holds every status letter except the finished one.
 */
using VFPlib;
using Xunit;

namespace Tests
{
    public class famehTests
    {
        [Fact]
        public void fameh_SammstatNichtFertig_HoldsEveryStatusButFertig()
        {
            Assert.Equal("NSWVBKTPIX", fameh._k_sammstat_NichtFertig);
            Assert.DoesNotContain(fameh._k_sammstat_Fertig, fameh._k_sammstat_NichtFertig);
        }
    }
}
