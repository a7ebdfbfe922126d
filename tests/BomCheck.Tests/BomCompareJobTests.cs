using System.IO;
using System.Linq;
using System.Text;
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
            string dir = TestFiles.NewFolder();
            string oldPath = Path.Combine(dir, "old.xlsx");
            string newPath = Path.Combine(dir, "new.csv");
            var wb = new XSSFWorkbook();
            var sheet = wb.CreateSheet("BOM");
            string[][] oldRows =
            {
                new[] { "料号", "名称", "数量" },
                new[] { "A001", "电阻", "10" },
                new[] { "A002", "电容", "5" },
                new[] { "A003", "电感", "2" },
            };
            for (int r = 0; r < oldRows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < oldRows[r].Length; c++) row.CreateCell(c).SetCellValue(oldRows[r][c]);
            }
            using (var fs = File.Create(oldPath)) wb.Write(fs);
            File.WriteAllText(newPath, "料号,名称,数量\nA001,电阻,10\nA002,电容,8\nA004,二极管,1\n", new UTF8Encoding(true));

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
            DiffRow changed = result.Rows.Single(r => r.State == StringTable.GetString25());
            Assert.Equal("A002", changed.Key);
            CellDiff cell = Assert.Single(changed.Cells);
            Assert.Equal("数量", cell.Col);
            Assert.Equal("5", cell.OldText);
            Assert.Equal("8", cell.NewText);
        }
    }
}
