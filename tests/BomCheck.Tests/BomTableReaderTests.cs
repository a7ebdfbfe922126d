/*
 * Tests BomTableReader on CSV, tab-separated and pasted text and on NPOI workbooks saved to temp
 * files by TestFiles. They cover confidence, header-row detection, key-column choice, duplicate
 * header numbering, merged cells, multi-sheet reading, encodings, Normalize and error results.
 */
using System.IO;
using System.Linq;
using System.Text;
using BomCheck;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Strings;
using Xunit;

namespace BomCheck.Tests
{
    public class BomTableReaderTests
    {
        [Fact]
        public void ConfidenceIsTheReferenceValueOnlyWhenAKeyColumnWasFound()
        {
            // 编号 has three distinct values, so column 0 is expected as the key; in unclear.csv
            // both columns repeat, so no key (-1) and a confidence other than GetString21.
            BomTable clear = BomTableReader.Read(TestFiles.Text("clear.csv", "编号,数量\nA001,1\nA002,1\nA003,2\n"));
            BomTable unclear = BomTableReader.Read(TestFiles.Text("unclear.csv", "甲,乙\nx,1\nx,1\ny,2\ny,2\n"));

            Assert.Equal(0, clear.KeyColumnIndex);
            Assert.Equal(StringTable.GetString21(), clear.Confidence);
            Assert.Equal(-1, unclear.KeyColumnIndex);
            Assert.NotEqual(StringTable.GetString21(), unclear.Confidence);
        }

        [Fact]
        public void HeaderRowIsFoundUnderTitleRowsByItsKeywords()
        {
            // The header cells are keywords taken from StringTable; with two title rows and one
            // empty row above them, the header is expected at zero-based row 2, followed by two
            // data rows.
            string[] header = { StringTable.GetString142(), StringTable.GetString136(), StringTable.GetString143() };
            var wb = new XSSFWorkbook();
            TestFiles.Fill(wb.CreateSheet("BOM"),
                new[] { "2026 年 12 月", "第 3 稿" },
                new string[0],
                header,
                new[] { "A001", "R1", "5" },
                new[] { "A002", "C1", "6" });

            BomTable table = BomTableReader.Read(TestFiles.Save(wb, "title.xlsx"));

            Assert.Equal(2, table.HeaderRowIndex);
            Assert.Equal(header, table.Headers);
            Assert.Equal(2, table.Rows.Count);
        }

        [Fact]
        public void KeyColumnByHeaderKeywordElseMostUniqueWellFilledColumn()
        {
            string keyword = StringTable.GetString168();
            // The keyword column is expected to win at index 1 even though A002 repeats and 甲 is
            // full and unique.
            BomTable byKeyword = BomTableReader.Read(TestFiles.Text("keyword.csv",
                "甲," + keyword + ",乙\n1,A001,x\n2,A002,x\n3,A002,y\n4,A003,y\n"));
            // 甲 is unique but too sparse, 乙 is full but repeats; 丙 and 丁 are both unique, so the left one wins.
            BomTable byUniqueness = BomTableReader.Read(TestFiles.Text("unique.csv",
                "甲,乙,丙,丁\n1,x,a,k\n,x,b,l\n,y,c,m\n2,y,d,n\n,z,e,o\n"));

            Assert.Equal(1, byKeyword.KeyColumnIndex);
            Assert.Equal(keyword, byKeyword.KeyColumnName);
            Assert.Equal(2, byUniqueness.KeyColumnIndex);
            Assert.Equal("丙", byUniqueness.KeyColumnName);
        }

        [Fact]
        public void DuplicateHeadersAreNumbered()
        {
            // Repeated headers get "_1_" and "_2_" in order of appearance, and each value stays
            // under its own column.
            BomTable table = BomTableReader.Read(TestFiles.Text("dup.csv", "料号,数量,数量,数量\nA001,1,2,3\nA002,4,5,6\n"));

            Assert.Equal(new[] { "料号", "数量", "数量_1_", "数量_2_" }, table.Headers);
            Assert.Equal("2", table.Rows[0]["数量_1_"]);
            Assert.Equal("6", table.Rows[1]["数量_2_"]);
        }

        [Fact]
        public void MergedCellsTakeTheTopLeftValue()
        {
            var wb = new XSSFWorkbook();
            var sheet = TestFiles.Fill(wb.CreateSheet("BOM"),
                new[] { "料号", "名称", "数量" },
                new[] { "A001", "电阻", "1" },
                new[] { "A002", null, "2" },
                new[] { "A003", "电容", "" });
            // The zero-based first region covers 名称 in the A001 and A002 rows; the second covers
            // 名称 and 数量 in the A003 row, so each covered cell is expected to read the region's
            // top-left value.
            sheet.AddMergedRegion(new CellRangeAddress(1, 2, 1, 1));
            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 1, 2));

            BomTable table = BomTableReader.Read(TestFiles.Save(wb, "merged.xlsx"));

            Assert.Equal("电阻", table.Rows[1]["名称"]);
            Assert.Equal("电容", table.Rows[2]["数量"]);
        }

        /// <summary>As DataExtractPage.LoadRefFile / LoadSourceFile load a workbook.</summary>
        [Fact]
        public void ReadAllSheetsSkipsHiddenSheetsAndReadsEachHeaderOrTheForcedRow()
        {
            var wb = new XSSFWorkbook();
            TestFiles.Fill(wb.CreateSheet("部件"),
                new[] { "料号", "名称" },
                new[] { "A001", "电阻" },
                new[] { "A002", "电容" },
                new[] { "A003", "电感" });
            TestFiles.Fill(wb.CreateSheet("隐藏"),
                new[] { "料号", "名称" },
                new[] { "H001", "不应读取" });
            TestFiles.Fill(wb.CreateSheet("组件"),
                new[] { "组件清单" },
                new[] { "编号", "规格", "数量" },
                new[] { "B001", "M3", "4" },
                new[] { "B002", "M4", "2" });
            // Sheet index 1 is hidden, and ReadAllSheets is expected to leave it out.
            wb.SetSheetHidden(1, true);
            string path = TestFiles.Save(wb, "sheets.xlsx");

            var detected = BomTableReader.ReadAllSheets(path);
            // The second argument forces zero-based header row 1 on each sheet; on 部件 that makes
            // the A001 row the header, which leaves 2 data rows.
            var forced = BomTableReader.ReadAllSheets(path, 1);

            Assert.Equal(new[] { "部件", "组件" }, detected.Select(t => t.SheetName));
            Assert.Equal(new[] { "料号", "名称" }, detected[0].Headers);
            // 组件 has a title row above its header, so detection should find the header at index 1.
            Assert.Equal(1, detected[1].HeaderRowIndex);
            Assert.Equal(new[] { "编号", "规格", "数量" }, detected[1].Headers);
            Assert.All(forced, t => Assert.Equal(1, t.HeaderRowIndex));
            Assert.Equal(new[] { "A001", "电阻" }, forced[0].Headers);
            Assert.Equal(2, forced[0].Rows.Count);
        }

        [Fact]
        public void TextFilesInUtf8WithBomAndInGb18030WithQuotesAndTabs()
        {
            BomTable utf8 = BomTableReader.Read(TestFiles.Text("utf8.csv",
                "料号,名称,备注\r\nA001,\"电阻, 1k\",\"说\"\"明\"\"\"\r\nA002\t电容\t无\r\n"));
            BomTable gb = BomTableReader.Read(TestFiles.Text("gb.txt",
                "料号\t名称\r\nA001\t电容\r\nA002\t\"电感\t10uH\"\r\n", Encoding.GetEncoding("GB18030")));

            Assert.Equal("电阻, 1k", utf8.Rows[0]["名称"]);
            Assert.Equal("说\"明\"", utf8.Rows[0]["备注"]);
            Assert.Equal("电容", utf8.Rows[1]["名称"]);
            Assert.Equal(new[] { "料号", "名称" }, gb.Headers);
            Assert.Equal("电容", gb.Rows[0]["名称"]);
            Assert.Equal("电感\t10uH", gb.Rows[1]["名称"]);
        }

        /// <summary>As GatherPage.PasteBomButton_Click reads pasted text.</summary>
        [Fact]
        public void ReadFromTextDropsBlankLinesAndRejectsBlankText()
        {
            // Leading blank and whitespace lines are dropped, so the header lands at index 0; the
            // empty line between data rows is skipped, and the comma in "电阻, 1k" stays in its
            // cell.
            BomTable pasted = BomTableReader.ReadFromText("\r\n  \r\n料号\t名称\t数量\r\nA001\t电阻, 1k\t2\r\n\r\nA002\t电容\t1\r\n", "剪贴板");
            // Text holding only whitespace should give a non-empty Error and no rows.
            BomTable blank = BomTableReader.ReadFromText(" \r\n ", "剪贴板");

            Assert.Equal("", pasted.Error);
            Assert.Equal(0, pasted.HeaderRowIndex);
            Assert.Equal(new[] { "A001", "A002" }, pasted.Rows.Select(r => r["料号"]));
            Assert.Equal(("电阻, 1k", "2"), (pasted.Rows[0]["名称"], pasted.Rows[0]["数量"]));
            Assert.Equal("剪贴板", pasted.SheetName);
            Assert.NotEqual("", blank.Error);
            Assert.Empty(blank.Rows);
        }

        [Fact]
        public void NormalizeTreatsNumericFormsAsEqual()
        {
            // Expected: spaces trimmed, leading zeros stripped, full-width characters made
            // half-width, a zero fraction and trailing zeros dropped, and "1-0" joined to "10"
            // while "A-01" keeps its hyphen.
            Assert.Equal("123", BomTableReader.Normalize(" 00123 "));
            Assert.Equal("123", BomTableReader.Normalize("１２３"));
            Assert.Equal("123", BomTableReader.Normalize("123.0"));
            Assert.Equal("1.5", BomTableReader.Normalize("1.50"));
            Assert.Equal("10", BomTableReader.Normalize("1-0"));
            Assert.Equal("A-01", BomTableReader.Normalize("Ａ-01"));
        }

        [Fact]
        public void MissingUnsupportedAndDatalessFilesGiveErrors()
        {
            string dir = TestFiles.NewFolder();
            string doc = Path.Combine(dir, "bom.doc");
            File.WriteAllText(doc, "料号\nA001\n");
            var wb = new XSSFWorkbook();
            TestFiles.Fill(wb.CreateSheet("BOM"), new[] { "料号", "名称" });

            // A missing file, a .doc file, a header-only xlsx and a header-only csv each should
            // give an Error and no rows, though the csv still reports its headers.
            BomTable[] tables =
            {
                BomTableReader.Read(Path.Combine(dir, "missing.xlsx")),
                BomTableReader.Read(doc),
                BomTableReader.Read(TestFiles.Save(wb, "header.xlsx")),
                BomTableReader.Read(TestFiles.Text("header.csv", "料号,名称\n")),
            };

            Assert.All(tables, t => Assert.NotEqual("", t.Error));
            Assert.All(tables, t => Assert.Empty(t.Rows));
            Assert.Equal(new[] { "料号", "名称" }, tables[3].Headers);
        }
    }
}
