/*
 * Round-trips settings through FormatRegistry.SaveSettings and LoadSettings, expecting blank
 * entries dropped, "格式三 " trimmed and the custom extension string returned unchanged.
 */
using App.Imaging;
using Xunit;

namespace BomCheck.Tests
{
    public class FormatRegistryTests
    {
        /// <summary>As GatherPage.SaveFormatSettings and LoadFormatSettings use it.</summary>
        [Fact]
        public void SavedTicksAndCustomExtensionsLoadBackWithoutBlanks()
        {
            FormatRegistry.SaveSettings(new[] { "格式一", " ", "", "格式三 " }, "step|igs");

            var (exts, custom) = FormatRegistry.LoadSettings();

            Assert.Equal(new[] { "格式一", "格式三" }, exts);
            Assert.Equal("step|igs", custom);
        }
    }
}
