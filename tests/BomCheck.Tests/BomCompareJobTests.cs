/*
 * One end-to-end test that builds an old BOM as xlsx and a new one as CSV, reads both with
 * BomTableReader.Read and compares them with BomDiff.Compare.
 */
using System.Linq;
using BomCheck;
using NPOI.XSSF.UserModel;
using Strings;
using Xunit;

namespace BomCheck.Tests
{
    public class BomCompareJobTests
    {
        /// <summary>As BomComparePage.run_Click: read the old and the new file, then compare.</summary>
        [Fact]
        public void OldXlsxAgainstNewCsvCountsEachStateAndTheChangedCell()
        {
            var wb = new XSSFWorkbook();
            TestFiles.Fill(wb.CreateSheet("BOM"),
                new[] { "料号", "名称", "数量" },
                new[] { "A001", "电阻", "10" },
                new[] { "A002", "电容", "5" },
                new[] { "A003", "电感", "2" });
            string oldPath = TestFiles.Save(wb, "old.xlsx");
            // Against the old sheet, A001 is unchanged, A002's quantity goes from 5 to 8, A003 is
            // gone and A004 is new, so each of the four states occurs once and CountAll is 4.
            string newPath = TestFiles.Text("new.csv", "料号,名称,数量\nA001,电阻,10\nA002,电容,8\nA004,二极管,1\n");

            BomTable left = BomTableReader.Read(oldPath);
            BomTable right = BomTableReader.Read(newPath);
            Assert.Equal("", left.Error);
            Assert.Equal("", right.Error);
            DiffResult result = BomDiff.Compare(left, right);

            Assert.Equal("料号", result.KeyColumnName);
            Assert.Equal(4, result.CountAll);
            Assert.Equal(1, result.CountAdd);
            Assert.Equal(1, result.CountDel);
            Assert.Equal(1, result.CountMod);
            Assert.Equal(1, result.CountSame);
            // Single picks the only row whose state is StringTable.GetString25, and the test
            // expects that row to hold exactly one cell difference: the quantity.
            DiffRow changed = result.Rows.Single(r => r.State == StringTable.GetString25());
            Assert.Equal("A002", changed.Key);
            CellDiff cell = Assert.Single(changed.Cells);
            Assert.Equal("数量", cell.Col);
            Assert.Equal("5", cell.OldText);
            Assert.Equal("8", cell.NewText);
        }
    }
}
