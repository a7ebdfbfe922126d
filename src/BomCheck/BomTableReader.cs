/*
 * Turns an Excel workbook (.xlsx via XSSF, .xls via HSSF), a .txt/.csv file or pasted text into
 * BomTable objects. Each source is first flattened into a matrix of trimmed strings by
 * ReadSheetMatrix, ReadTextMatrix or ParseTextMatrix. BuildTable then picks the header row, makes
 * the header names unique, turns the rows below into dictionaries keyed by header, and guesses the
 * key and name columns. Errors while reading a file come back as a BomTable with Error set rather
 * than as exceptions. Normalize gives the comparison form of key values, and it also decides what
 * counts as a distinct value during key-column detection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Strings;

namespace BomCheck
{
    /// <summary>
    /// 通用 BOM 表读取器（Excel xlsx/xls / 文本 txt/csv）。
    ///
    /// 自动识别规则：
    /// 1. 按 "文件流 → 工作簿 → 每个 sheet" 解析，多 sheet 表头不一致时每个 sheet 独立识别。
    /// 2. 表头行：扫描前 10 行，选择"非空列数 ≥ 2 且含已知表头关键字的列最多"的行作为表头。
    /// 3. 主键列（跨表唯一）：
    ///    - 优先按表头关键字匹配
    ///    - 退化为"去重率最高的列"启发式
    /// 4. 名称列（可选 / 用于中文替代料判定）：按表头关键字匹配（规格 / 描述 等）。
    /// 5. 文本文件：支持 , / Tab 分隔，并复用同一套表头识别与主键识别逻辑，使 txt/csv 与 Excel 行为一致。
    /// </summary>
    public static class BomTableReader
    {
        /// <summary>
        /// IsSupported compares these against the lower-cased extension, so every entry must stay
        /// lower-case and keep its leading dot.
        /// </summary>
        public static readonly string[] SupportedExt = { ".xlsx", ".xls", ".txt", ".csv" };
        /// <summary>
        /// File-dialog filter written as description|pattern pairs; the first pair lists all four
        /// supported extensions together so they can be picked at once.
        /// </summary>
        public const string DialogFilter = "Excel 和文本文件 (*.xlsx;*.xls;*.txt;*.csv)|*.xlsx;*.xls;*.txt;*.csv|Excel 文件 (*.xlsx)|*.xlsx|Excel 文件 (*.xls)|*.xls|文本文件 (*.txt)|*.txt|CSV 文件 (*.csv)|*.csv|所有文件 (*.*)|*.*";

        /// <summary>
        /// DetectHeaderRow matches these by substring: a normalized cell counts as a header cell
        /// when it contains any entry.
        /// </summary>
        private static readonly string[] HeaderKeywords =
        {
            StringTable.GetString142(), StringTable.GetString143(), StringTable.GetString144(), StringTable.GetString145(),
            StringTable.GetString136(), StringTable.GetString146(), StringTable.GetString147(), StringTable.GetString148(),
            StringTable.GetString149(), StringTable.GetString150(), StringTable.GetString151(), StringTable.GetString152(),
            StringTable.GetString153(), StringTable.GetString154(), StringTable.GetString155(), StringTable.GetString156(),
            StringTable.GetString157(), StringTable.GetString158(), StringTable.GetString159(), StringTable.GetString160(),
            StringTable.GetString161(), StringTable.GetString162(), StringTable.GetString137(), StringTable.GetString163(),
            StringTable.GetString164(), StringTable.GetString165(), StringTable.GetString166(), StringTable.GetString167()
        };

        /// <summary>
        /// DetectKeyColumn matches these against whole normalized header names. When candidate
        /// columns score the same, the column whose keyword sits earlier in this list wins.
        /// </summary>
        private static readonly string[] KeyHeaders =
        {
            StringTable.GetString168(), StringTable.GetString169(), StringTable.GetString170(), StringTable.GetString171(),
            StringTable.GetString147(), StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString142(),
            StringTable.GetString149(), StringTable.GetString174(), StringTable.GetString175(), StringTable.GetString144(),
            StringTable.GetString143(), StringTable.GetString151(), StringTable.GetString176(), StringTable.GetString136(),
            StringTable.GetString150(), StringTable.GetString159(), StringTable.GetString160(), StringTable.GetString177(),
            StringTable.GetString158(), StringTable.GetString156(), StringTable.GetString157(), StringTable.GetString161(),
            StringTable.GetString162(), StringTable.GetString178()
        };

        /// <summary>
        /// DetectNameColumn matches these against whole header names, scanning columns left to
        /// right, so column order decides the result rather than the order of this list.
        /// </summary>
        private static readonly string[] NameHeaders =
        {
            StringTable.GetString136(), StringTable.GetString150(), StringTable.GetString179(), StringTable.GetString168(),
            StringTable.GetString152(), StringTable.GetString180(), StringTable.GetString137(), StringTable.GetString164(),
            StringTable.GetString181(), StringTable.GetString182()
        };

        public static bool IsSupported(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return false;
            // Path.GetExtension yields an empty string for a name without an extension; that is
            // not in SupportedExt, so such paths report false.
            string ext = Path.GetExtension(path)?.ToLowerInvariant() ?? "";
            return SupportedExt.Contains(ext);
        }

        /// <summary>
        /// 读取一个文件（Excel 用首个可读取的可见 sheet，文本用整个文件）。
        /// </summary>
        public static BomTable Read(string path)
        {
            // ReadAllSheets adds an entry on each of its return paths, error paths included, so
            // the first entry can be an error table rather than data.
            var all = ReadAllSheets(path, forcedHeaderRow: -1);
            if (all.Count > 0) return all[0];
            return new BomTable { SourcePath = path, Error = "未识别到表格内容" };
        }

        /// <summary>
        /// 直接把一段文本（如从剪贴板拿到的 TSV / CSV 文本）按 BOM 行解析，
        /// 复用文本文件一致的表头 / 主键识别逻辑。
        /// </summary>
        public static BomTable ReadFromText(string text, string sourceName)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new BomTable { SourcePath = sourceName, SheetName = sourceName, Error = "剪贴板为空" };

            var matrix = ParseTextMatrix(text);
            if (matrix.Count == 0)
                return new BomTable { SourcePath = sourceName, SheetName = sourceName, Error = "剪贴板内容无法识别为行列数据" };

            var tbl = BuildTable(matrix, sourceName, sourceName, forcedHeaderRow: -1);
            tbl.SourcePath = sourceName;
            tbl.SheetName = sourceName;
            return tbl;
        }

        /// <summary>把文本（可能包含换行）按行 + 列切分为字符串矩阵。</summary>
        private static List<List<string>> ParseTextMatrix(string text)
        {
            var matrix = new List<List<string>>();
            // All three line-ending styles are folded to \n first, so a single Split handles
            // Windows, Unix and old Mac text.
            var lines = text.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
            foreach (var raw in lines)
            {
                if (raw == null) continue;
                // Blank lines are dropped here but kept by ReadTextMatrix, so row positions in
                // pasted text count only non-blank lines.
                if (raw.Trim().Length == 0) continue; // 跳过空行
                matrix.Add(SplitCsvLine(raw));
            }
            return matrix;
        }

        /// <summary>
        /// 读取一个文件里的所有可见 sheet（Excel）/ 整个文件（文本）。
        /// forcedHeaderRow >= 0 时强制使用指定行作为表头（0-based），但依然会按内容自动判断主键列。
        /// </summary>
        public static List<BomTable> ReadAllSheets(string path, int forcedHeaderRow = -1)
        {
            var list = new List<BomTable>();
            try
            {
                if (!File.Exists(path))
                {
                    list.Add(new BomTable { SourcePath = path, Error = "文件不存在: " + path });
                    return list;
                }

                string ext = Path.GetExtension(path)?.ToLowerInvariant() ?? "";
                if (ext == ".txt" || ext == ".csv")
                {
                    // A text file yields exactly one entry even when BuildTable sets Error,
                    // whereas Excel sheets with errors are dropped below.
                    var matrix = ReadTextMatrix(path);
                    list.Add(BuildTable(matrix, path, "", forcedHeaderRow));
                    return list;
                }

                if (ext != ".xlsx" && ext != ".xls")
                {
                    list.Add(new BomTable { SourcePath = path, Error = "不支持的文件类型：" + ext + "（仅支持 .xlsx / .xls / .txt / .csv）" });
                    return list;
                }

                // FileShare.ReadWrite lets the workbook open while another process still holds it
                // open for writing.
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    IWorkbook wb;
                    if (ext == ".xlsx") wb = new XSSFWorkbook(fs);
                    else wb = new HSSFWorkbook(fs);

                    for (int i = 0; i < wb.NumberOfSheets; i++)
                    {
                        ISheet sh = null;
                        // A sheet that cannot be fetched is skipped instead of aborting the whole
                        // workbook.
                        try { sh = wb.GetSheetAt(i); } catch { }
                        if (sh == null || sh.LastRowNum < 0) continue;
                        // 跳过隐藏 sheet（含 VeryHidden）
                        if (IsSheetHidden(wb, i)) continue;

                        var matrix = ReadSheetMatrix(wb, sh);
                        if (matrix.Count == 0) continue;

                        var table = BuildTable(matrix, path, sh.SheetName ?? "", forcedHeaderRow);
                        // Sheets that fail detection or have no data rows are left out silently;
                        // the caller sees an error entry only when no sheet survives.
                        if (string.IsNullOrEmpty(table.Error) && table.Rows.Count > 0)
                            list.Add(table);
                    }
                }

                if (list.Count == 0)
                    list.Add(new BomTable { SourcePath = path, Error = "Excel 工作簿里没有可读取的表格" });
                return list;
            }
            catch (IOException ioEx)
            {
                // Every IOException is reported with the file-in-use wording, whatever its actual
                // cause; ex.Message carries the detail.
                list.Add(new BomTable { SourcePath = path, Error = "文件被占用（" + ioEx.Message + "），请关闭 Excel 后重试" });
                return list;
            }
            catch (Exception ex)
            {
                list.Add(new BomTable { SourcePath = path, Error = "文件读取失败：" + ex.Message });
                return list;
            }
        }

        /// <summary>根据原始矩阵 + 强制表头行索引 + sheet 名构建 BomTable 实例。</summary>
        private static BomTable BuildTable(List<List<string>> matrix, string path, string sheetName, int forcedHeaderRow = -1)
        {
            var table = new BomTable { SourcePath = path, SheetName = sheetName ?? "" };
            if (matrix.Count == 0)
            {
                table.Error = "sheet 为空";
                return table;
            }

            // A forced index outside the matrix is ignored and detection runs instead. Example:
            // forcedHeaderRow 50 on a 20-row sheet falls back to DetectHeaderRow.
            table.HeaderRowIndex = forcedHeaderRow >= 0 && forcedHeaderRow < matrix.Count
                ? forcedHeaderRow
                : DetectHeaderRow(matrix);
            // Header names become the dictionary keys of every data row, which is why
            // NormalizeHeaders must make them unique.
            table.Headers = NormalizeHeaders(matrix[table.HeaderRowIndex]);

            // 数据行：从表头下一行开始，完全空行跳过
            for (int r = table.HeaderRowIndex + 1; r < matrix.Count; r++)
            {
                var row = matrix[r];
                if (row.All(string.IsNullOrWhiteSpace)) continue;
                var dict = new Dictionary<string, string>();
                bool hasValue = false;
                // Only named columns are copied. Cells under empty headers and cells beyond the
                // header width are dropped, and short rows get empty strings for their missing
                // cells.
                for (int i = 0; i < table.Headers.Count; i++)
                {
                    var key = table.Headers[i];
                    if (string.IsNullOrEmpty(key)) continue;
                    var val = i < row.Count ? (row[i] ?? "").Trim() : "";
                    if (val.Length > 0) hasValue = true;
                    dict[key] = val;
                }
                // A row whose only values sit under unnamed columns counts as empty, so it never
                // reaches key detection.
                if (hasValue) table.Rows.Add(dict);
            }

            // With no named header no row can hold a value, so the check below would fail too;
            // this message takes precedence.
            if (table.Headers.Count(h => !string.IsNullOrEmpty(h)) == 0)
            {
                table.Error = "未识别到有效表头";
                return table;
            }

            if (table.Rows.Count == 0)
            {
                table.Error = "未识别到数据行（表头之下无数据）";
                return table;
            }

            // 主键列：优先关键字
            table.KeyColumnIndex = DetectKeyColumn(table.Headers, table.Rows, matrix, table.HeaderRowIndex);
            // KeyColumnName is filled only for a valid index and is left unset when detection
            // returns -1.
            if (table.KeyColumnIndex >= 0 && table.KeyColumnIndex < table.Headers.Count)
                table.KeyColumnName = table.Headers[table.KeyColumnIndex];

            // 名称列（可选）
            table.NameColumnIndex = DetectNameColumn(table.Headers);

            // A table without a detected key column is still returned without Error; only
            // Confidence tells the caller to pick the column by hand.
            table.Confidence = table.KeyColumnIndex >= 0 ? StringTable.GetString21() : "低（请手动指定料号列）";
            return table;
        }

        /// <summary>判断 sheet 是否被隐藏（含 VeryHidden）。</summary>
        private static bool IsSheetHidden(IWorkbook wb, int sheetIndex)
        {
            // Each query is wrapped on its own, so a failure in one check does not hide the result
            // of the other.
            try { if (wb.IsSheetHidden(sheetIndex)) return true; } catch { }
            try { if (wb.IsSheetVeryHidden(sheetIndex)) return true; } catch { }
            return false;
        }

        private static List<List<string>> ReadSheetMatrix(IWorkbook wb, ISheet sh)
        {
            var matrix = new List<List<string>>();
            if (sh == null) return matrix;

            var formatter = new DataFormatter();
            var evaluator = wb.GetCreationHelper().CreateFormulaEvaluator();

            // 整理合并单元格：合并区域内的每个单元格都取区域左上角单元格的值
            var mergedRanges = new List<NPOI.SS.Util.CellRangeAddress>();
            // Regions are read once up front, but each cell then scans the whole list, so the cost
            // grows with cells times merged regions.
            for (int i = 0; i < sh.NumMergedRegions; i++)
            {
                try { mergedRanges.Add(sh.GetMergedRegion(i)); } catch { }
            }

            int maxRow = sh.LastRowNum;
            int maxCol = 0;
            for (int r = 0; r <= maxRow; r++)
            {
                var row = sh.GetRow(r);
                // Missing rows become empty lists so matrix indexes keep matching sheet row
                // numbers; HeaderRowIndex therefore equals the Excel row number minus one.
                if (row == null) { matrix.Add(new List<string>()); continue; }
                // NPOI returns one past the last cell index here, or -1 for a row without cells,
                // in which case the loop adds nothing.
                int lastCol = row.LastCellNum; // 实际最后列数
                if (lastCol > maxCol) maxCol = lastCol;

                var rowStr = new List<string>();
                for (int c = 0; c < lastCol; c++)
                {
                    // 合并单元格处理：如果当前 (r,c) 落在某个合并区内，用区域左上角的值
                    var merge = mergedRanges.FirstOrDefault(m => m.FirstRow <= r && r <= m.LastRow && m.FirstColumn <= c && c <= m.LastColumn);
                    string val;
                    if (merge != null)
                    {
                        var masterRow = sh.GetRow(merge.FirstRow);
                        val = CellToString(masterRow?.GetCell(merge.FirstColumn), formatter, evaluator);
                    }
                    else
                    {
                        val = CellToString(row.GetCell(c), formatter, evaluator);
                    }
                    rowStr.Add(val);
                }
                matrix.Add(rowStr);
            }
            // 把所有行的列数补到 maxCol（方便后续按列索引）
            foreach (var rowStr in matrix) while (rowStr.Count < maxCol) rowStr.Add("");
            return matrix;
        }

        private static string CellToString(ICell cell, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            if (cell == null) return "";
            try
            {
                if (cell.CellType == CellType.Formula)
                {
                    // 用公式求值结果（按数值格式化）
                    return (formatter.FormatCellValue(cell, evaluator) ?? "").Trim();
                }
                // DataFormatter applies the cell's number format, so a value displayed with
                // leading zeros, such as 00123, is read with those zeros.
                return (formatter.FormatCellValue(cell) ?? "").Trim();
            }
            catch { return (cell.ToString() ?? "").Trim(); }
        }

        private static List<List<string>> ReadTextMatrix(string path)
        {
            // 编码：带 UTF-8 BOM 时按 UTF-8，否则按 GB18030
            var matrix = new List<List<string>>();
            Encoding enc;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] head = new byte[3];
                // A file shorter than three bytes also falls to GB18030, as does UTF-8 text saved
                // without the mark.
                int n = fs.Read(head, 0, 3);
                if (n == 3 && head[0] == 0xEF && head[1] == 0xBB && head[2] == 0xBF)
                    enc = new UTF8Encoding(false);
                else
                    enc = Encoding.GetEncoding("GB18030");
            }
            // The file is opened a second time for the full read. Blank lines are kept as rows
            // with a single empty cell, so row indexes follow source line numbers, and BuildTable
            // skips those rows later.
            var lines = File.ReadAllLines(path, enc);
            foreach (var raw in lines)
            {
                if (raw == null) continue;
                matrix.Add(SplitCsvLine(raw));
            }
            return matrix;
        }

        /// <summary>
        /// A line that holds a tab outside quotes is split on tabs alone, so commas inside its
        /// cells stay, as spreadsheets copy them; any other line is split on commas. A doubled
        /// quote inside quotes gives one literal quote, and a quote in the middle of an unquoted
        /// field starts quoting. Example: a,"b,""c""" gives [a, b,"c"].
        /// </summary>
        private static List<string> SplitCsvLine(string line)
        {
            var result = new List<string>();
            var sb = new StringBuilder();
            bool inQuote = false;
            bool quoted = false, tabbed = false;
            // The pre-pass flips on every quote, so a doubled quote flips twice and leaves the
            // state unchanged.
            foreach (char c in line) { if (c == '"') quoted = !quoted; else if (c == '\t' && !quoted) tabbed = true; }
            char sep = tabbed ? '\t' : ',';
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (inQuote)
                {
                    if (ch == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; }
                        else inQuote = false;
                    }
                    else sb.Append(ch);
                }
                else
                {
                    if (ch == '"') inQuote = true;
                    else if (ch == sep) { result.Add(sb.ToString()); sb.Clear(); }
                    else sb.Append(ch);
                }
            }
            // The final field is always added, so an empty line gives [""] and a trailing
            // separator gives a last empty cell. An unclosed quote runs to the end of the line:
            // a,"b,c gives [a, b,c].
            result.Add(sb.ToString());
            // Trimming after parsing also strips spaces that sat inside quotes at a field's edges,
            // e.g. " x " becomes x.
            return result.Select(s => s.Trim()).ToList();
        }

        private static int DetectHeaderRow(List<List<string>> matrix)
        {
            // Only the first ten rows are candidates; if none has two non-empty cells, row 0 is
            // used.
            int scan = Math.Min(10, matrix.Count);
            int bestIdx = 0; int bestScore = -1;
            for (int i = 0; i < scan; i++)
            {
                var row = matrix[i];
                int nonEmpty = row.Count(s => !string.IsNullOrWhiteSpace(s));
                if (nonEmpty < 2) continue;            // 至少 2 列
                // 含已知表头关键字的列数
                int keywordCols = row.Count(s =>
                {
                    string n = NormalizeKey(s);
                    return n.Length > 0 && HeaderKeywords.Any(kw => n.Contains(kw));
                });
                // Example: a row with 3 keyword cells out of 5 non-empty scores 35, and a row with
                // no keyword but 12 cells scores 12. A plain row with 13 cells beats a one-keyword
                // row with 2 cells (13 against 12). On a tie the earlier row is kept.
                int score = keywordCols * 10 + nonEmpty; // 关键字优先；非空列数次要
                if (score > bestScore) { bestScore = score; bestIdx = i; }
            }
            return bestIdx;
        }

        private static int DetectKeyColumn(List<string> headers, List<Dictionary<string, string>> rows, List<List<string>> matrix, int headerRow)
        {
            // Both passes sample only the first 200 data rows.
            int sampleRows = Math.Min(rows.Count, 200);
            if (sampleRows <= 0) return -1;

            // 1) 优先：表头关键字匹配
            // 多列命中时取"去重率 × 填充率"最高的列，同分时取关键字列表中靠前的
            int bestIdx = -1; int bestExactIdx = int.MaxValue;
            double bestScore = 0;
            for (int i = 0; i < headers.Count; i++)
            {
                string n = NormalizeKey(headers[i]);
                if (string.IsNullOrEmpty(n)) continue;
                int exactIdx = -1;
                for (int k = 0; k < KeyHeaders.Length; k++)
                {
                    var kw = KeyHeaders[k];
                    // NormalizeKey has already removed slashes from the header, so a keyword
                    // containing '/' matches only through the second comparison, which strips
                    // slashes from the keyword too.
                    if (n.Equals(kw, StringComparison.OrdinalIgnoreCase) || n.Replace("/", "").Equals(kw.Replace("/", ""), StringComparison.OrdinalIgnoreCase))
                    {
                        exactIdx = k;
                        break;
                    }
                }
                if (exactIdx < 0) continue;
                int nonEmpty = 0;
                var uniq = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int r = 0; r < sampleRows; r++)
                {
                    string v = rows[r].TryGetValue(headers[i], out var t) ? (t ?? "").Trim() : "";
                    if (v.Length == 0) continue;
                    nonEmpty++;
                    // Values are counted in Normalize form, so 001 and 1 count as one distinct
                    // value.
                    uniq.Add(Normalize(v));
                }
                double fillRate = (double)nonEmpty / sampleRows;
                if (fillRate < 0.5) continue; // 填充率太低不算主键
                double uniqRate = (double)uniq.Count / nonEmpty;
                // Example: of 100 sampled rows, 90 are filled with 81 distinct values, giving fill
                // 0.9, uniqueness 0.9 and score 0.81.
                double score = uniqRate * fillRate;
                // Scores within 1e-9 count as equal, and the earlier KeyHeaders keyword then wins.
                // A column that passed the fill check always scores above the starting 0.
                if (score > bestScore + 0.000000001 || (Math.Abs(score - bestScore) <= 0.000000001 && exactIdx < bestExactIdx))
                {
                    bestScore = score; bestIdx = i; bestExactIdx = exactIdx;
                }
            }
            // Any keyword-matched column wins over the content fallback, however low its
            // uniqueness.
            if (bestIdx >= 0) return bestIdx;

            // 2) 退化：找去重率最高的列（该列至少 80% 行非空，去重率高于 90%）
            int bestUniqIdx = -1;
            double bestUniqScore = 0;
            for (int i = 0; i < headers.Count; i++)
            {
                if (string.IsNullOrEmpty(headers[i])) continue;
                int nonEmpty = 0;
                var uniq = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int r = 0; r < sampleRows; r++)
                {
                    string v = rows[r].TryGetValue(headers[i], out var t) ? (t ?? "").Trim() : "";
                    if (v.Length == 0) continue;
                    nonEmpty++;
                    uniq.Add(Normalize(v));
                }
                double fill = (double)nonEmpty / sampleRows;
                if (fill < 0.8) continue;
                double uniqRate = (double)uniq.Count / nonEmpty;
                // Columns gain 0.001 per position counted from the right. With 10 headers, column
                // 0 adds 0.010 and column 9 adds 0.001, so near-equal columns resolve to the left.
                // The 0.9 test uses raw uniqueness, not this composite.
                double composite = uniqRate * fill + 0.001 * (headers.Count - i); // 同等偏左
                if (uniqRate > 0.9 && composite > bestUniqScore)
                {
                    bestUniqScore = composite; bestUniqIdx = i;
                }
            }
            // Returns -1 when no column is at least 80% filled and over 90% unique.
            return bestUniqIdx;
        }

        public static int DetectNameColumn(List<string> headers)
        {
            for (int i = 0; i < headers.Count; i++)
            {
                string n = NormalizeKey(headers[i]);
                if (string.IsNullOrEmpty(n)) continue;
                foreach (var kw in NameHeaders)
                {
                    // The first column, left to right, whose header equals any keyword wins.
                    if (n.Equals(kw, StringComparison.OrdinalIgnoreCase) || n.Replace("/", "").Equals(kw.Replace("/", ""), StringComparison.OrdinalIgnoreCase)) return i;
                }
            }
            // 退化：表头含"规格 / 描述"之类
            for (int i = 0; i < headers.Count; i++)
            {
                string n = NormalizeKey(headers[i]);
                // Lower-casing leaves these Chinese characters unchanged, so the substring test
                // still applies after NormalizeKey.
                if (n.Contains("规格") || n.Contains("描述")) return i;
            }
            return -1;
        }

        private static string NormalizeKey(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return "";
            var sb = new StringBuilder();
            string t = s.Trim();
            for (int i = 0; i < t.Length; i++)
            {
                char ch = t[i];
                // Example: " Part No.(P/N) " becomes partnopn. Whitespace, brackets, colons,
                // slashes, dots, dashes and underscores are dropped, and full-width characters are
                // folded before lower-casing.
                if (char.IsWhiteSpace(ch) || ch == '(' || ch == ')' || ch == '（' || ch == '）' || ch == '[' || ch == ']' || ch == '【' || ch == '】' || ch == ':' || ch == '：' || ch == '*' || ch == '、' || ch == '/' || ch == '.' || ch == '-' || ch == '_') continue;
                sb.Append(char.ToLowerInvariant(ToHalfWidth(ch)));
            }
            return sb.ToString();
        }

        private static List<string> NormalizeHeaders(List<string> raw)
        {
            var result = new List<string>();
            var seen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < raw.Count; i++)
            {
                string h = (raw[i] ?? "").Trim();
                // Blank header cells stay empty, and BuildTable drops their columns.
                if (h.Length == 0) { result.Add(""); continue; }
                // Duplicates are matched case-insensitively and suffixed by occurrence: Qty, QTY,
                // qty become Qty, QTY_1_, qty_2_.
                if (seen.ContainsKey(h)) { seen[h]++; h = h + "_" + seen[h] + "_"; }
                else seen[h] = 0;
                result.Add(h);
            }
            return result;
        }

        /// <summary>料号规范化：去前后空白、统一全角→半角、数值形式统一。</summary>
        public static string Normalize(string s)
        {
            if (s == null) return "";
            s = s.Trim();
            // Whitespace-only input ends here as an empty string. Further examples: 00123 and 123
            // both give 123, 12-34 gives 1234, and 000 gives 0. Non-numeric values keep their
            // dashes and underscores, because the separator-free form feeds only the numeric
            // tests.
            if (s.Length == 0) return "";
            // 全角 → 半角（包括空格）
            s = ToHalfWidthAll(s);
            // 去掉 - 与 _ 后尝试按数值识别
            string noSep = s.Replace("-", "").Replace("_", "");
            // Digits alone lose only their leading zeros, so long part numbers keep every digit.
            if (noSep.Length > 0 && noSep.All(c => c >= '0' && c <= '9')) { string digits = noSep.TrimStart('0'); return digits.Length > 0 ? digits : "0"; }
            // 数值等价：整数按整数输出，其余按 G15 格式化
            double num;
            // This is reached only when the value is not all digits. For example, 1.50 gives 1.5,
            // 1.0 gives 1, 1e3 gives 1000, and -1.5 gives 1.5 because dashes were removed. 1,5
            // fails to parse under the invariant culture and is returned half-width but otherwise
            // as trimmed.
            if (double.TryParse(noSep, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num))
            {
                if (Math.Abs(num - Math.Round(num)) < 0.000000001)
                    return Math.Round(num).ToString(System.Globalization.CultureInfo.InvariantCulture);
                return num.ToString("G15", System.Globalization.CultureInfo.InvariantCulture);
            }
            return s;
        }

        private static string ToHalfWidthAll(string c)
        {
            var sb = new StringBuilder(c.Length);
            foreach (var ch in c) { sb.Append(ToHalfWidth(ch)); }
            return sb.ToString();
        }

        private static char ToHalfWidth(char c)
        {
            if (c == 0x3000) return ' ';                       // 全角空格
            // Full-width forms U+FF01 to U+FF5E map onto ASCII 0x21 to 0x7E by a fixed offset;
            // e.g. full-width Ａ (U+FF21) becomes A (0x41).
            if (c >= 0xFF01 && c <= 0xFF5E) return (char)(c - 0xFEE0);
            return c;
        }
    }
}
