/*
 * When the environment variable is exactly "1", RunSelfTest calls RunChecks and writes each result
 * line to SelfTest.txt beside the program. It then ends the process with exit code 0 only if every
 * line starts with "OK" and the report was written. RunChecks makes a unique temp folder, uses
 * Write to save a one-cell workbook as xlsx and as xls, and reads the xlsx back to compare its
 * cell with CellText. Check turns each lambda's result or exception into one line, so one failing
 * check never stops the rest. The read-back step needs the xlsx write to run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace App.Imaging
{
    /// <summary>
    /// 启动自检：环境变量 BOMCHECK_SELFTEST=1 时检查 NPOI 能否写出 xlsx / xls 并读回 xlsx，
    /// 把每项结果写入程序旁的 SelfTest.txt，然后以 0（全部通过）或 1 退出。
    /// </summary>
    internal static class SelfTest
    {
        internal const string EnvironmentVariable = "BOMCHECK_SELFTEST";

        internal const string ReportFileName = "SelfTest.txt";

        private const string CellText = "自检 Self-test 123";

        public static void RunSelfTest()
        {
            // Any other value, including an unset variable (null) or "true", returns at once and
            // normal startup continues.
            if (Environment.GetEnvironmentVariable(EnvironmentVariable) != "1") return;
            var lines = RunChecks();
            // Check prefixes each line with "OK   " or "FAIL ", so a line passes only when its
            // lambda returned true.
            bool passed = lines.All(l => l.StartsWith("OK", StringComparison.Ordinal));
            try
            {
                File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ReportFileName), lines, Encoding.UTF8);
            }
            catch
            {
                // A report that cannot be written counts as a failure, so the exit code is 1 even
                // when every check passed.
                passed = false;
            }
            // Environment.Exit ends the process here, so nothing after a self-test run executes.
            Environment.Exit(passed ? 0 : 1);
        }

        /// <summary>
        /// Returns one "OK" or "FAIL" line per check. The workbooks are written to a folder of
        /// their own under the temp path, which is removed afterwards.
        /// </summary>
        internal static List<string> RunChecks()
        {
            var lines = new List<string>();
            // The GUID in "N" format is 32 hex digits with no hyphens, so separate runs never
            // share a folder.
            string dir = Path.Combine(Path.GetTempPath(), "BomCheckSelfTest_" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(dir);
                string xlsx = Path.Combine(dir, "selftest.xlsx");
                string xls = Path.Combine(dir, "selftest.xls");
                Check(lines, "NPOI 写入 xlsx", () => Write(new XSSFWorkbook(), xlsx));
                Check(lines, "NPOI 写入 xls", () => Write(new HSSFWorkbook(), xls));
                // If the xlsx write failed, the file may be missing and OpenRead throws; Check
                // records that as FAIL with the exception message.
                Check(lines, "NPOI 读回 xlsx", () =>
                {
                    using (var fs = File.OpenRead(xlsx))
                        return new XSSFWorkbook(fs).GetSheetAt(0).GetRow(0).GetCell(0).StringCellValue == CellText;
                });
            }
            finally
            {
                // Errors while deleting are swallowed so cleanup never replaces the check results
                // with an exception.
                try { Directory.Delete(dir, true); } catch { }
            }
            return lines;
        }

        private static bool Write(IWorkbook workbook, string path)
        {
            workbook.CreateSheet("自检").CreateRow(0).CreateCell(0).SetCellValue(CellText);
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) workbook.Write(fs);
            // Passing here only means a non-empty file exists; the content is checked only by the
            // xlsx read-back.
            return new FileInfo(path).Length > 0;
        }

        private static void Check(List<string> lines, string name, Func<bool> check)
        {
            try
            {
                lines.Add((check() ? "OK   " : "FAIL ") + name);
            }
            catch (Exception ex)
            {
                // A thrown exception becomes a FAIL line that ends with its message.
                lines.Add("FAIL " + name + "：" + ex.Message);
            }
        }
    }
}
