/*
 * Tests AuditLogger.Write and Time against the day's file and PruneOld against file ages, using
 * the real AuditLogger.LogDir.
 */
using System;
using System.IO;
using System.Linq;
using BomCheck;
using Xunit;

namespace BomCheck.Tests
{
    public class AuditLoggerTests
    {
        [Fact]
        public void WriteAndTimeAppendToTheDaysFile()
        {
            // A fresh GUID marker separates this run's lines from any others already in the shared
            // day file.
            string marker = Guid.NewGuid().ToString("N");
            AuditLogger.Write("测试页", "开始 " + marker);
            using (AuditLogger.Time("测试页", "读取" + marker, "备注")) { }

            // Single requires exactly one file in LogDir whose name ends with today's yyyyMMdd
            // stamp.
            string file = Directory.GetFiles(AuditLogger.LogDir, "*" + DateTime.Now.ToString("yyyyMMdd") + ".txt").Single();
            var lines = File.ReadAllLines(file).Where(l => l.Contains(marker)).ToList();
            Assert.Equal(2, lines.Count);
            Assert.Contains("| 测试页 | 开始 " + marker, lines[0]);
            Assert.Contains("STEP[读取" + marker + "]", lines[1]);
            // The line written for Time is expected to end with its note after a "| " separator.
            Assert.EndsWith("| 备注", lines[1]);
        }

        [Fact]
        public void PruneOldDeletesOnlyFilesOlderThanTheCutoff()
        {
            Directory.CreateDirectory(AuditLogger.LogDir);
            string old = Path.Combine(AuditLogger.LogDir, "prune_old.txt");
            string kept = Path.Combine(AuditLogger.LogDir, "prune_kept.txt");
            File.WriteAllText(old, "old");
            File.WriteAllText(kept, "kept");
            // With a 7-day cutoff, the file dated 8 days back should be deleted and the one dated
            // 6 days back kept.
            File.SetLastWriteTime(old, DateTime.Now.Date.AddDays(-8));
            File.SetLastWriteTime(kept, DateTime.Now.Date.AddDays(-6));

            AuditLogger.PruneOld(7);

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(kept));
            // The kept file is removed here so later runs start without it.
            File.Delete(kept);
        }
    }
}
