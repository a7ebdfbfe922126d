/*
 * Calls SelfTest.RunChecks directly, with no environment variable or process exit, and expects
 * three OK lines.
 */
using App.Imaging;
using Xunit;

namespace BomCheck.Tests
{
    public class SelfTestTests
    {
        [Fact]
        public void NpoiChecksAllPass()
        {
            var lines = SelfTest.RunChecks();
            Assert.Equal(3, lines.Count);
            Assert.All(lines, l => Assert.StartsWith("OK", l));
        }
    }
}
