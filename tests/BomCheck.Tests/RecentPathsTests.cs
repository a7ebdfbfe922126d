/*
 * Exercises RecentPaths against the real registry key: a blank path is ignored, trimming and a
 * trailing backslash are removed, a duplicate differing in case moves to the front, the list is
 * capped at ten, and Clear empties it.
 */
using BomCheck;
using Xunit;

namespace BomCheck.Tests
{
    public class RecentPathsTests
    {
        [Fact]
        public void KeepsNewestFirstWithoutDuplicatesAndClears()
        {
            RecentPaths.ClearRecentPaths();
            RecentPaths.AddRecentPath("测试列表", @"C:\bom\a.xlsx");
            RecentPaths.AddRecentPath("测试列表", "   ");
            RecentPaths.AddRecentPath("测试列表", @" C:\bom\b.xlsx\ ");
            RecentPaths.AddRecentPath("测试列表", @"c:\BOM\A.XLSX");
            // Re-adding a.xlsx in another case replaces the old entry and puts it first with the
            // new spelling.
            Assert.Equal(new[] { @"c:\BOM\A.XLSX", @"C:\bom\b.xlsx" }, RecentPaths.GetRecentPaths("测试列表"));

            // Twelve more adds go past the cap of 10; the newest, 11.xlsx, comes first.
            for (int i = 0; i < 12; i++) RecentPaths.AddRecentPath("测试列表", @"C:\bom\" + i + ".xlsx");
            var paths = RecentPaths.GetRecentPaths("测试列表");
            Assert.Equal(10, paths.Count);
            Assert.Equal(@"C:\bom\11.xlsx", paths[0]);

            RecentPaths.ClearRecentPaths();
            Assert.Empty(RecentPaths.GetRecentPaths("测试列表"));
        }
    }
}
