/*
 * Tests BomDiff.Compare on in-memory tables built by Table. They cover pairing by key column,
 * repairing a renumbered row, composite keys when no column can serve as a key, tables with no
 * shared column, and duplicate keys.
 */
using System.Collections.Generic;
using System.Linq;
using BomCheck;
using Strings;
using Xunit;

namespace BomCheck.Tests
{
    public class BomDiffTests
    {
        /// <summary>
        /// The first array is the header row; each later array becomes a dictionary keyed by the
        /// header at the same index, so a short row leaves its last columns absent.
        /// </summary>
        private static BomTable Table(params string[][] rows)
        {
            var table = new BomTable { Headers = rows[0].ToList() };
            foreach (var row in rows.Skip(1))
            {
                var dict = new Dictionary<string, string>();
                for (int i = 0; i < row.Length; i++) dict[rows[0][i]] = row[i];
                table.Rows.Add(dict);
            }
            return table;
        }

        [Fact]
        public void RenumberedRowIsPairedAsOneModifiedRow()
        {
            var oldT = Table(new[] { "料号", "名称", "数量" },
                new[] { "A001", "电阻", "10" }, new[] { "A002", "电容", "5" }, new[] { "A003", "电感", "2" }, new[] { "P01", "二极管", "1" });
            var newT = Table(new[] { "料号", "名称", "数量" },
                new[] { "A001", "电阻X", "11" }, new[] { "A002", "电容X", "6" }, new[] { "A003", "电感X", "3" }, new[] { "P09", "二极管", "1" });

            DiffResult r = BomDiff.Compare(oldT, newT);

            Assert.Equal("料号", r.KeyColumnName);
            Assert.Equal(1, r.RepairedPairs);
            Assert.Equal(4, r.CountMod);
            Assert.Equal(0, r.CountAdd);
            Assert.Equal(0, r.CountDel);
            DiffRow renumbered = r.Rows.Single(x => x.Key == "P09");
            CellDiff cell = Assert.Single(renumbered.Cells);
            // The renumbered row's only difference is the key column itself, P01 to P09.
            Assert.Equal(("料号", "P01", "P09"), (cell.Col, cell.OldText, cell.NewText));
        }

        [Fact]
        public void WithoutASharedKeyColumnRowsMatchOnCompositeKeysWithAWarning()
        {
            // Every column is filled in one row of five only, too sparse to serve as a key.
            string[] headers = { "甲", "乙", "丙", "丁", "戊" };
            // Row i holds "值"+i in column i and blanks elsewhere; the new table lists the rows in
            // reverse, so matching cannot rely on order.
            string[][] rows = Enumerable.Range(0, 5)
                .Select(i => headers.Select((h, c) => c == i ? "值" + i : "").ToArray()).ToArray();
            var oldT = Table(new[] { headers }.Concat(rows).ToArray());
            var newT = Table(new[] { headers }.Concat(rows.Reverse()).ToArray());

            DiffResult r = BomDiff.Compare(oldT, newT);

            // An empty KeyColumnName and the GetString104 warning mark the composite-key path, yet
            // all 5 rows still match as unchanged.
            Assert.Equal("", r.KeyColumnName);
            Assert.Equal(StringTable.GetString104(), r.Warning);
            Assert.Equal(5, r.CountSame);
            Assert.Equal(5, r.CountAll);
        }

        [Fact]
        public void CompositeKeysReadNewRowsUnderTheNewHeaderSpelling()
        {
            string[] oldHeaders = { "Part", "Name", "Qty", "Ref", "Note" };
            // Each new header differs from the old one only in case or an inner space, and all
            // five rows are still expected to match as unchanged.
            string[] newHeaders = { "PART", "name", "Q ty", "REF", "NOTE" };
            string[][] rows = Enumerable.Range(0, 5)
                .Select(i => oldHeaders.Select((h, c) => c == i ? "v" + i : "").ToArray()).ToArray();

            DiffResult r = BomDiff.Compare(Table(new[] { oldHeaders }.Concat(rows).ToArray()),
                                           Table(new[] { newHeaders }.Concat(rows).ToArray()));

            Assert.Equal("", r.KeyColumnName);
            Assert.Equal(5, r.CountSame);
            Assert.Equal(5, r.CountAll);
        }

        [Fact]
        public void WithoutAnySharedColumnItWarnsAndComparesNothing()
        {
            var oldT = Table(new[] { "料号", "名称" }, new[] { "A001", "电阻" });
            // With no header in common, the test expects the GetString85 warning, the GetString86
            // summary and no rows.
            var newT = Table(new[] { "编号", "规格" }, new[] { "A001", "电阻" });

            DiffResult r = BomDiff.Compare(oldT, newT);

            Assert.Equal(StringTable.GetString85(), r.Warning);
            Assert.Equal(StringTable.GetString86(), r.SummaryText);
            Assert.Empty(r.Rows);
            Assert.Equal(0, r.CountAll);
        }

        [Fact]
        public void RowsUnderOneKeyArePairedByPosition()
        {
            var oldT = Table(new[] { "料号", "数量" }, new[] { "X", "1" }, new[] { "X", "2" });
            // Both tables hold two rows under key X; the test expects pairing by position, so the
            // first pair is the GetString26 state and the second is modified with quantity 2 to 3.
            var newT = Table(new[] { "料号", "数量" }, new[] { "X", "1" }, new[] { "X", "3" });

            DiffResult r = BomDiff.Compare(oldT, newT);

            Assert.Equal(new[] { StringTable.GetString26(), StringTable.GetString25() }, r.Rows.Select(x => x.State));
            CellDiff cell = Assert.Single(r.Rows[1].Cells);
            Assert.Equal(("数量", "2", "3"), (cell.Col, cell.OldText, cell.NewText));
            Assert.Equal(0, r.CountAdd + r.CountDel);
        }
    }
}
