/*
 * Compares an old and a new BOM table and builds display rows, counts and summary text. Compare
 * first matches columns across the two tables by normalized header name. It then picks a key
 * column, the shared column whose values overlap most, and groups each table's rows by key value,
 * or by the combined compared values when no key column is found. Rows that share a key are paired
 * by position and checked cell by cell. The leftovers go to PairAndMark, which pairs them by
 * similarity of their compared cells, and whatever is still unpaired becomes an added or removed
 * row. DiffRow raises change notifications for a bound view, and CellDiff carries per-column
 * details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Strings;

namespace BomCheck
{
    /// <summary>
    /// Kind holds the same state values that DiffRow.State uses (GetString23, GetString24,
    /// GetString25), so a cell of an added row carries the add value and a changed cell carries the
    /// modify value.
    /// </summary>
    public class CellDiff
    {
        // 列名(表头)
        public string Col { get; set; } = StringTable.GetString14();
        // 旧表中该列的值
        public string OldText { get; set; } = StringTable.GetString14();
        // 新表中该列的值
        public string NewText { get; set; } = StringTable.GetString14();
        // 单元格级别的变化类型：新增/删除/修改
        public string Kind { get; set; } = StringTable.GetString25();
    }

    /// <summary>
    /// 差异结果行（展示用）
    /// </summary>
    public class DiffRow : System.ComponentModel.INotifyPropertyChanged
    {
        private int _seq;
        /// <summary>
        /// Seq and No are both set from the same running counter in MakeModdedRow and
        /// MakeSimpleRow, so every row Compare builds has equal Seq and No.
        /// </summary>
        public int Seq
        {
            get { return _seq; }
            set { _seq = value; OnPropertyChanged("Seq"); }
        }
        private string _state;
        private int _no;
        public int No
        {
            get { return _no; }
            set { _no = value; OnPropertyChanged("No"); }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; OnPropertyChanged("State"); }
        }
        private string _statusText;
        public string StatusText
        {
            get { return _statusText; }
            set { _statusText = value; OnPropertyChanged("StatusText"); }
        }
        private string _key;
        public string Key
        {
            get { return _key; }
            set { _key = value; OnPropertyChanged("Key"); }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }
        private string _oldSummary;
        public string OldSummary
        {
            get { return _oldSummary; }
            set { _oldSummary = value; OnPropertyChanged("OldSummary"); }
        }
        private string _newSummary;
        public string NewSummary
        {
            get { return _newSummary; }
            set { _newSummary = value; OnPropertyChanged("NewSummary"); }
        }
        private string _changeText;
        public string ChangeText
        {
            get { return _changeText; }
            set { _changeText = value; OnPropertyChanged("ChangeText"); }
        }
        // 逐列级别的详情（供展开行使用）
        private List<CellDiff> _cells = new List<CellDiff>();
        /// <summary>
        /// Unlike the other properties, setting Cells raises no PropertyChanged. MakeModdedRow
        /// replaces the list, while MakeSimpleRow appends to the initial one.
        /// </summary>
        public List<CellDiff> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every property setter calls this with its own property name, and nothing happens when no
        /// handler is attached.
        /// </summary>
        private void OnPropertyChanged(string n)
        {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(n));
        }
    }

    /// <summary>
    /// Rows appear in the order Compare builds them: key-paired rows, then similarity pairs, then
    /// added rows, then removed rows. The Count fields are taken from the rows' State values.
    /// </summary>
    public class DiffResult
    {
        public List<DiffRow> Rows = new List<DiffRow>();
        public int CountAll;
        public int CountAdd;
        public int CountDel;
        public int CountMod;
        public int CountSame;
        public string SummaryText = StringTable.GetString14();
        public string DetectInfoText = StringTable.GetString14();
        public string Warning = StringTable.GetString14();
        public List<string> ComparedColumns = new List<string>();
        /// <summary>
        /// The number of pairs PairAndMark formed from rows that were left unmatched by key.
        /// </summary>
        public int RepairedPairs = 0;
        public string KeyColumnName = StringTable.GetString14();
    }

    public static class BomDiff
    {
        /// <summary>
        /// Both tables and their Headers and Rows lists are dereferenced without null checks, so
        /// callers must pass filled-in BomTable objects.
        /// </summary>
        public static DiffResult Compare(BomTable oldT, BomTable newT)
        {
            DiffResult r = new DiffResult();

            // ===== 1. 构建两张表的共有列 =====
            // key = 规范化列名, value = 原始列名
            var oldNorm = NormMap(oldT.Headers);
            var newNorm = NormMap(newT.Headers);
            // These are the normalized header names present in both tables; each one maps back to
            // its own spelling in the old and the new table.
            var common = oldNorm.Keys.Intersect(newNorm.Keys).ToList();

            // ===== 2. 修复行错位：找出实际对应的"键列"（按列名匹配，而非行号）=====
            var keyColumns = FindKeyColumns(oldT, newT, oldNorm, newNorm, common);
            string keyOrigOld = keyColumns.Item1;
            string keyOrigNew = keyColumns.Item2;
            // FindKeyColumns sets both names or neither, so testing the old name alone decides
            // whether a key column exists.
            bool noKeyColumn = keyOrigOld == null;
            r.KeyColumnName = (!noKeyColumn ? (keyOrigNew ?? keyOrigOld) : null) ?? StringTable.GetString14();

            // 对比列：除键列以外的所有共有列
            var colsToCompare = new List<string>();
            // The same columns as the new table spells them, for reading new rows.
            var newCols = new List<string>();
            // colsToCompare and newCols are filled in step, so index k names the same column in
            // both tables. RowSimilarity and MakeModdedRow depend on this alignment.
            foreach (var onk in common)
            {
                var orig = oldNorm[onk];
                // The key column is left out because its values already decide grouping, and
                // MakeModdedRow compares it separately.
                if (keyOrigOld != null && NormStr(orig) == NormStr(keyOrigOld)) continue; //  键列不参与对比
                colsToCompare.Add(orig);
                newCols.Add(newNorm[onk]);
            }
            r.ComparedColumns = colsToCompare;

            // With no comparable columns and no key, rows can be neither grouped nor compared, so
            // the result carries only the warning and summary text and no rows.
            if (colsToCompare.Count == 0 && noKeyColumn)
            {
                r.Warning = StringTable.GetString85();
                r.SummaryText = StringTable.GetString86();
                r.CountAll = 0;
                return r;
            }

            // ===== 3. 建立逐列匹配的索引 =====
            var oldIdx = IndexMulti(oldT.Rows, keyOrigOld, colsToCompare);
            // Each table is indexed under its own spelling of the key and compared columns. Both
            // indexes are case-insensitive, so they meet on the same key strings.
            var newIdx = IndexMulti(newT.Rows, keyOrigNew, newCols);
            // The name column is used only for display and never for matching.
            string nameColOld = PickNameCol(oldT.Headers, colsToCompare);
            string nameColNew = PickNameCol(newT.Headers, newCols);

            // 比较顺序的并集
            var keys = new List<string>();
            // New-table keys come first, then keys found only in the old table; the set ignores
            // case like the indexes.
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var k in newIdx.Keys) if (seen.Add(k)) keys.Add(k);
            foreach (var k in oldIdx.Keys) if (seen.Add(k)) keys.Add(k);

            // 先收集两表的"未匹配行"，之后统一做相似度配对
            var pendingRemoved = new List<KeyValuePair<string, Dictionary<string, string>>>();
            var pendingAdded = new List<KeyValuePair<string, Dictionary<string, string>>>();

            // This running display number is passed by ref to every row builder, so numbering
            // continues across paired, similarity-paired, added and removed rows.
            int seq = 0;
            foreach (var key in keys)
            {
                List<Dictionary<string, string>> newRows = null;
                // A key may exist in only one index. TryGetValue then leaves the list null, which
                // the next lines count as zero rows.
                newIdx.TryGetValue(key, out newRows);
                List<Dictionary<string, string>> oldRows = null;
                oldIdx.TryGetValue(key, out oldRows);

                int oldCount = oldRows == null ? 0 : oldRows.Count;
                int newCount = newRows == null ? 0 : newRows.Count;
                // Rows under one key pair up by position. Example: 3 old rows and 2 new rows under
                // the same key give 2 compared rows, and 1 old row goes on to similarity pairing.
                int paired = Math.Min(oldCount, newCount);

                // 成对行：逐列判断是否发生"单元格级别"的变动
                for (int i = 0; i < paired; i++)
                {
                    r.Rows.Add(MakeModdedRow(ref seq, key, oldRows[i], newRows[i],
                        colsToCompare, newCols, keyOrigOld, keyOrigNew, nameColOld, nameColNew));
                }

                // Leftover rows keep their key so that PairAndMark and MakeSimpleRow can display
                // it.
                for (int i = paired; i < newCount; i++)
                    pendingAdded.Add(new KeyValuePair<string, Dictionary<string, string>>(key, newRows[i]));
                for (int i = paired; i < oldCount; i++)
                    pendingRemoved.Add(new KeyValuePair<string, Dictionary<string, string>>(key, oldRows[i]));
            }

            // 相似度配对：把"未匹配"中真正对应的新旧行配成一对，显示为一条【修改】记录
            r.RepairedPairs = PairAndMark(pendingRemoved, pendingAdded, r.Rows, ref seq,
                                          colsToCompare, newCols, keyOrigOld, keyOrigNew, nameColOld, nameColNew);

            // 剩余①：新表有、旧表没有 → 新增
            foreach (var kv in pendingAdded)
                r.Rows.Add(MakeSimpleRow(ref seq, kv.Key, kv.Value, true, newCols, nameColNew));

            // 剩余②：旧表有、新表没有 → 删除
            foreach (var kv in pendingRemoved)
                r.Rows.Add(MakeSimpleRow(ref seq, kv.Key, kv.Value, false, colsToCompare, nameColOld));

            // ===== 4. 统计 =====
            r.CountAll = r.Rows.Count;
            // A row is counted only if its State equals one of the four state strings exactly.
            r.CountAdd = r.Rows.Count(x => x.State == StringTable.GetString23());
            r.CountDel = r.Rows.Count(x => x.State == StringTable.GetString24());
            r.CountMod = r.Rows.Count(x => x.State == StringTable.GetString25());
            r.CountSame = r.Rows.Count(x => x.State == StringTable.GetString26());

            // 汇总文字
            var sb = new StringBuilder();
            sb.Append(StringTable.GetString87());

            var parts = new List<string>();

            // Only non-zero counts get a segment; when every count is zero, the GetString93 text
            // is used instead.
            if (r.CountAdd > 0) parts.Add(StringTable.GetString88() + r.CountAdd + StringTable.GetString64());
            if (r.CountDel > 0) parts.Add(StringTable.GetString89() + r.CountDel + StringTable.GetString64());
            if (r.CountMod > 0) parts.Add(StringTable.GetString90() + r.CountMod + StringTable.GetString91());
            if (r.CountSame > 0) parts.Add(r.CountSame + StringTable.GetString92());
            sb.Append(parts.Count > 0 ? string.Join(StringTable.GetString94(), parts) : StringTable.GetString93());
            r.SummaryText = sb.ToString();

            // 检测信息
            string mode = noKeyColumn ? StringTable.GetString97() : (StringTable.GetString95() + (keyOrigNew ?? keyOrigOld) + StringTable.GetString96());
            // HeaderRowIndex is shown plus one, and the mode text names the key column when one
            // was found.
            r.DetectInfoText = StringTable.GetString98() + (newT.HeaderRowIndex + 1) + StringTable.GetString99()
                               + mode + StringTable.GetString100() + colsToCompare.Count + StringTable.GetString101();
            if (r.RepairedPairs > 0) r.DetectInfoText += StringTable.GetString102() + r.RepairedPairs + StringTable.GetString103();
            // The warning is set whenever grouping fell back to the combined cell values.
            if (noKeyColumn) r.Warning = StringTable.GetString104();

            return r;
        }

        /// <summary>
        /// Checks at most the first 200 rows. A column counts as mostly empty when no more than 20%
        /// of the sampled rows have a non-blank value. Example: with 200 sampled rows, 40 filled
        /// gives 40 ≤ 40, so true, and 41 filled gives false. A missing column name or an empty row
        /// list also counts as empty.
        /// </summary>
        private static bool IsMostlyEmpty(List<Dictionary<string, string>> rows, string col)
        {
            if (string.IsNullOrEmpty(col) || rows.Count == 0) return true;
            int nonEmpty = 0;
            int sample = Math.Min(rows.Count, 200);
            for (int i = 0; i < sample; i++)
                if (!string.IsNullOrWhiteSpace(Get(rows[i], col))) nonEmpty++;
            return nonEmpty <= sample * 0.2;
        }

        /// <summary>两行"逐列相同"的可信度（一致列数 / 至少一边有值的列数）</summary>
        private static double RowSimilarity(Dictionary<string, string> a, Dictionary<string, string> b,
                                            List<string> cols, List<string> bCols)
        {
            // cols and bCols are aligned spellings of the same columns, and columns blank on both
            // sides are ignored. Example: of 4 columns, one is blank on both sides, two are equal
            // and one differs, so both = 3, same = 2 and the score is 0.67. If every column is
            // blank on both sides, the score is 1.
            int both = 0;
            int same = 0;
            for (int k = 0; k < cols.Count; k++)
            {
                string v1 = BomTableReader.Normalize(Get(a, cols[k]));
                string v2 = BomTableReader.Normalize(Get(b, bCols[k]));
                if (v1.Length == 0 && v2.Length == 0) continue;
                both++;
                if (string.Equals(v1, v2, StringComparison.OrdinalIgnoreCase)) same++;
            }
            return both == 0 ? 1 : (double)same / both;
        }

        /// <summary>
        /// 把"未匹配"的旧/新行按可信度配对，匹配上之后统一显示为一条【修改】记录。
        /// 只有两边这一行都还没被配对过、且可信度达标的组合才会被配为一对，
        /// 其它一律留给【新增】/【删除】两类。
        /// </summary>
        private static int PairAndMark(
            List<KeyValuePair<string, Dictionary<string, string>>> removed,
            List<KeyValuePair<string, Dictionary<string, string>>> added,
            List<DiffRow> rows, ref int seq,
            List<string> colsToCompare, List<string> newCols, string keyOrigOld, string keyOrigNew,
            string nameColOld, string nameColNew)
        {
            // With nothing on one side there is nothing to pair. Above 4,000,000 combinations no
            // pairing is tried, so all leftovers stay added or removed.
            if (removed.Count == 0 || added.Count == 0) return 0;
            if ((long)removed.Count * added.Count > 4000000) return 0; // 极端情况保护

            int n = removed.Count;
            int m = added.Count;

            // The full matrix is kept for the mutual-best check below, and only pairs scoring at
            // least 0.55 become candidates.
            var sim = new double[n, m];
            var cand = new List<Tuple<double, int, int>>();
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < m; j++)
                {
                    double s = RowSimilarity(removed[i].Value, added[j].Value, colsToCompare, newCols);
                    sim[i, j] = s;
                    if (s >= 0.55) cand.Add(Tuple.Create(s, i, j));
                }
            }
            // Sorting puts the highest similarity first, so the greedy pass takes the strongest
            // pairs first.
            cand.Sort((a, b) => b.Item1.CompareTo(a.Item1));

            // Each mutual check scans one row and one column of the matrix, so it runs only up to
            // 250,000 combinations; above that, the sorted order alone decides.
            bool mutual = (long)n * m <= 250000;

            var pairedOld = new HashSet<int>();
            var pairedNew = new HashSet<int>();
            int pairCount = 0;
            foreach (var c in cand)
            {
                int i = c.Item2, j = c.Item3;
                // Each old row and each new row joins at most one pair.
                if (pairedOld.Contains(i) || pairedNew.Contains(j)) continue;

                if (mutual)
                {
                    // 双向最佳匹配：检查旧行 i 在未配对的新行中是否也是最优，反之亦然
                    int bestNewForOld = -1; double bestNewSim = -1;
                    for (int j2 = 0; j2 < m; j2++)
                    {
                        if (pairedNew.Contains(j2)) continue;
                        if (sim[i, j2] > bestNewSim) { bestNewSim = sim[i, j2]; bestNewForOld = j2; }
                    }
                    int bestOldForNew = -1; double bestOldSim = -1;
                    for (int i2 = 0; i2 < n; i2++)
                    {
                        if (pairedOld.Contains(i2)) continue;
                        if (sim[i2, j] > bestOldSim) { bestOldSim = sim[i2, j]; bestOldForNew = i2; }
                    }
                    // Because the comparison is strict, the first maximum is kept. If an unpaired
                    // row at a lower index ties with the candidate, the candidate is skipped, and
                    // later candidates for the same rows can still pair.
                    if (bestNewForOld != j || bestOldForNew != i) continue;
                }

                // Both rows are marked before the row is built, so later candidates that touch
                // either index are skipped.
                pairedOld.Add(i);
                pairedNew.Add(j);

                // The pair takes the new row's key. MakeModdedRow then compares the key column
                // itself and reports a differing key as a change.
                var key = added[j].Key;
                var oldR = removed[i].Value;
                var newR = added[j].Value;
                var row = MakeModdedRow(ref seq, key, oldR, newR, colsToCompare, newCols,
                    keyOrigOld, keyOrigNew, nameColOld, nameColNew);
                // 配对后各对比列均一致：补充说明文字
                if (row.State == StringTable.GetString26())
                {
                    row.ChangeText = StringTable.GetString105();
                }
                rows.Add(row);
                pairCount++;
            }

            // 剔除已被配成对的行（从后往前删，避免索引错乱）
            for (int i = removed.Count - 1; i >= 0; i--)
                if (pairedOld.Contains(i)) removed.RemoveAt(i);
            for (int j = added.Count - 1; j >= 0; j--)
                if (pairedNew.Contains(j)) added.RemoveAt(j);

            return pairCount;
        }

        /// <summary>两行配成一对时，逐列比较来确定具体状态：
        /// 有不同列则为【修改】行（含 ChangeText 明细），否则为【相同】行；
        /// 键列也纳入比较</summary>
        private static DiffRow MakeModdedRow(ref int seq, string key,
            Dictionary<string, string> oldRow, Dictionary<string, string> newRow,
            List<string> colsToCompare, List<string> newCols, string keyOrigOld, string keyOrigNew,
            string nameColOld, string nameColNew)
        {
            // seq is incremented before use, so the first row gets 1 and No copies that same
            // number.
            var row = new DiffRow
            {
                Seq = ++seq,
                No = seq,
                Key = FormatKeyDisplay(key, newRow ?? oldRow,
                    (newRow ?? oldRow) != null ? (newRow != null ? nameColNew : nameColOld) : StringTable.GetString14(),
                    colsToCompare)
            };

            var changes = new List<string>();
            var rowOld = new List<string>();
            var rowNew = new List<string>();
            var cellList = new List<CellDiff>();

            // 以旧表键列为准：两边都带键列时，若不同则纳入变动（说明二者之前是错位配对过来的）
            if (!string.IsNullOrEmpty(keyOrigOld) && !string.IsNullOrEmpty(keyOrigNew))
            {
                string ov = Get(oldRow, keyOrigOld);
                string nv = Get(newRow, keyOrigNew);
                if (!BomTableReader.Normalize(ov).Equals(BomTableReader.Normalize(nv), StringComparison.OrdinalIgnoreCase))
                {
                    changes.Add((keyOrigNew ?? keyOrigOld) + StringTable.GetString66() + Trunc(ov) + StringTable.GetString106() + Trunc(nv));
                    rowOld.Add((keyOrigNew ?? keyOrigOld) + StringTable.GetString66() + Trunc(ov));
                    rowNew.Add((keyOrigNew ?? keyOrigOld) + StringTable.GetString66() + Trunc(nv));
                    cellList.Add(new CellDiff
                    {
                        Col = keyOrigNew ?? keyOrigOld,
                        OldText = Trunc(ov),
                        NewText = Trunc(nv),
                        Kind = StringTable.GetString25()
                    });
                }
            }

            // Two values are equal when their Normalize forms match ignoring case, so a difference
            // that Normalize removes is not reported.
            for (int k = 0; k < colsToCompare.Count; k++)
            {
                // The new row is read under the new table's spelling of the column, which Compare
                // paired with the old one by normalized header name.
                string oCol = colsToCompare[k];
                string ov = Get(oldRow, oCol);
                string nv = Get(newRow, newCols[k]);
                if (!BomTableReader.Normalize(ov).Equals(BomTableReader.Normalize(nv), StringComparison.OrdinalIgnoreCase))
                {
                    changes.Add(oCol + StringTable.GetString66() + Trunc(ov) + StringTable.GetString106() + Trunc(nv));
                    rowOld.Add(oCol + StringTable.GetString66() + Trunc(ov));
                    rowNew.Add(oCol + StringTable.GetString66() + Trunc(nv));
                    cellList.Add(new CellDiff
                    {
                        Col = oCol,
                        OldText = Trunc(ov),
                        NewText = Trunc(nv),
                        Kind = StringTable.GetString25()
                    });
                }
            }

            // 差异单元格明细，供 Cells 使用
            row.Cells = cellList;

            // The summaries keep the first 3 changed columns, and ChangeText keeps the first 6
            // plus a count suffix. Example: 8 changed columns show 6 entries followed by the
            // suffix carrying 8.
            if (changes.Count > 0)
            {
                row.State = StringTable.GetString25();                      // 【修改】
                row.StatusText = StringTable.GetString37();
                row.OldSummary = string.Join(StringTable.GetString71(), rowOld.Take(3));
                row.NewSummary = string.Join(StringTable.GetString71(), rowNew.Take(3));
                row.ChangeText = string.Join(StringTable.GetString71(), changes.Take(6))
                               + (changes.Count > 6 ? StringTable.GetString107() + changes.Count + StringTable.GetString91() : StringTable.GetString14());
            }
            else
            {
                row.State = StringTable.GetString26();    // 【相同】
                row.StatusText = StringTable.GetString38();
            }

            // 名称字段：保留展示（不参与匹配）
            string displayCol = newRow != null ? nameColNew : nameColOld;
            // The name comes from the new row when there is one, otherwise from the old row.
            var dispRow = newRow ?? oldRow;
            if (!string.IsNullOrEmpty(displayCol) && dispRow != null) row.Name = Get(dispRow, displayCol);

            return row;
        }

        /// <summary>
        /// Builds an added row from a new-table row or a removed row from an old-table row.
        /// colsToCompare must use that same table's column spellings, which is why Compare passes
        /// newCols for added rows.
        /// </summary>
        private static DiffRow MakeSimpleRow(ref int seq, string key,
            Dictionary<string, string> row, bool added,
            List<string> colsToCompare, string displayCol)
        {
            var r = new DiffRow { Seq = ++seq, No = seq, Key = FormatKeyDisplay(key, row, displayCol, colsToCompare) };
            if (added)
            {
                r.State = StringTable.GetString23();
                r.StatusText = StringTable.GetString35();
                r.NewSummary = SummarizeRow(row, colsToCompare, displayCol);
                r.ChangeText = StringTable.GetString108();
            }
            else
            {
                r.State = StringTable.GetString24();
                r.StatusText = StringTable.GetString36();
                r.OldSummary = SummarizeRow(row, colsToCompare, displayCol);
                r.ChangeText = StringTable.GetString109();
            }

            if (!string.IsNullOrEmpty(displayCol)) r.Name = Get(row, displayCol);

            // 记录新增 / 删除行的“存在性”，供 Cells 使用
            var colNames = new List<string>();
            if (!string.IsNullOrEmpty(displayCol)) colNames.Add(displayCol);
            foreach (var col in colsToCompare) if (!colNames.Contains(col)) colNames.Add(col);
            foreach (var col in colNames)
            {
                string v = Get(row, col);
                if (string.IsNullOrWhiteSpace(v)) continue;
                if (added) r.Cells.Add(new CellDiff { Col = col, OldText = StringTable.GetString14(), NewText = Trunc(v), Kind = StringTable.GetString23() });
                else r.Cells.Add(new CellDiff { Col = col, OldText = Trunc(v), NewText = StringTable.GetString14(), Kind = StringTable.GetString24() });
            }

            return r;
        }

        // 显示用的键：多列拼接的组合键不便阅读，改用行内首个非空值
        private static string FormatKeyDisplay(string key, Dictionary<string, string> row, string preferCol, List<string> cols)
        {
            if (row != null && (key == null || key.IndexOf('\u0001') >= 0))
            {
                var show = new List<string>();
                if (!string.IsNullOrEmpty(preferCol)) show.Add(preferCol);
                show.AddRange(cols);
                foreach (var col in show)
                {
                    string v = Get(row, col);
                    if (!string.IsNullOrWhiteSpace(v)) return Clip(v, 40);
                }
                return StringTable.GetString110();
            }
            return Clip(key, 40);
        }

        /// <summary>
        /// Example: a 50-character string becomes its first 40 characters followed by the
        /// GetString32 suffix. A null string is treated as GetString14 first.
        /// </summary>
        private static string Clip(string s, int max)
        {
            s = s ?? StringTable.GetString14();
            if (s.Length > max) return s.Substring(0, max) + StringTable.GetString32();
            return s;
        }

        /// <summary>
        /// Cell values get a shorter limit of 24 characters. A value of zero length is replaced by
        /// the GetString113 text, so a cleared cell still shows something.
        /// </summary>
        private static string Trunc(string s)
        {
            s = s ?? StringTable.GetString14();
            if (s.Length == 0) return StringTable.GetString113();
            if (s.Length > 24) return s.Substring(0, 24) + StringTable.GetString32();
            return s;
        }

        // ===== 工具：列名 → 规范化形式 =====
        private static Dictionary<string, string> NormMap(List<string> cols)
        {
            // Keys are NormStr forms compared case-insensitively. The first header with a given
            // form wins, so a later header that normalizes the same way is never compared, and
            // headers that normalize to nothing are dropped.
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in cols)
            {
                if (string.IsNullOrEmpty(c)) continue;
                string nc = NormStr(c);
                if (nc.Length > 0 && !map.ContainsKey(nc)) map[nc] = c;
            }
            return map;
        }
        /// <summary>
        /// Trims the text, drops every whitespace character and every character listed in
        /// GetString111, and lowercases the rest invariantly. Headers that differ only in case,
        /// spacing or those characters therefore meet on one form.
        /// </summary>
        private static string NormStr(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return StringTable.GetString14();
            var sb = new StringBuilder();
            string t = s.Trim();
            foreach (char ch in t)
            {
                if (char.IsWhiteSpace(ch)) continue;
                if (StringTable.GetString111().IndexOf(ch) >= 0) continue;
                sb.Append(char.ToLowerInvariant(ch));
            }
            return sb.ToString();
        }
        private static Dictionary<string, List<Dictionary<string, string>>> IndexMulti(
            List<Dictionary<string, string>> rows, string keyCol, List<string> colsToCompare)
        {
            var dict = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
            foreach (var r in rows)
            {
                string key;
                // Prefer the actual key column when present so old/new rows group correctly
                if (!string.IsNullOrEmpty(keyCol) && r.TryGetValue(keyCol, out string raw) && !string.IsNullOrWhiteSpace(raw))
                    key = BomTableReader.Normalize(raw);
                else
                {
                    var sb = new StringBuilder();
                    foreach (string col in colsToCompare) sb.Append(BomTableReader.Normalize(Get(r, col))).Append('\u0001');
                    key = sb.ToString();
                }
                if (string.IsNullOrWhiteSpace(key)) continue;
                if (!dict.TryGetValue(key, out List<Dictionary<string, string>> list))
                { list = new List<Dictionary<string, string>>(); dict[key] = list; }
                list.Add(r);
            }
            return dict;
        }
        /// <summary>
        /// 返回逐行计数：分组键列非空非空格行数
        /// （用于表格顺序错乱时，某行仍和对方表中的配对行相同，
        /// 这时按“求和后完全一致”会错误判定为同一条记录，因此需要累加重复行数）
        /// </summary>
        private static Dictionary<string, int> Counts(List<Dictionary<string, string>> rows, string col)
        {
            // Counts rows per Normalize form of the column value, ignoring case. Blank values and
            // values that normalize to nothing are not counted, and a missing column name gives an
            // empty map.
            var dict = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(col)) return dict;
            foreach (var r in rows)
            {
                string raw = Get(r, col);
                if (string.IsNullOrWhiteSpace(raw)) continue;
                string nv = BomTableReader.Normalize(raw);
                if (nv.Length == 0) continue;
                int cur; dict.TryGetValue(nv, out cur);
                dict[nv] = cur + 1;
            }
            return dict;
        }

        /// <summary>
        /// Looks at no more than the first 400 rows and divides the number of distinct normalized
        /// values by the number of non-blank values. Example: 10 non-blank values with 8 distinct
        /// gives 0.8, and a column of unique values scores 1.
        /// </summary>
        private static double DistinctRatio(List<Dictionary<string, string>> rows, string col)
        {
            if (string.IsNullOrEmpty(col) || rows.Count == 0) return 0;
            int total = 0;
            var distinct = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int n = Math.Min(rows.Count, 400);
            for (int i = 0; i < n; i++)
            {
                string v = Get(rows[i], col);
                if (string.IsNullOrWhiteSpace(v)) continue;
                total++;
                distinct.Add(BomTableReader.Normalize(v));
            }
            return total == 0 ? 0 : (double)distinct.Count / total;
        }
        /// <summary>
        /// 选出"键列"：若两张表在该列都找到能交上的实际对应列，则返回
        /// (旧表键列原始列名, 新表键列原始列名)；否则返回 (null, null)。
        /// </summary>
        private static Tuple<string, string> FindKeyColumns(BomTable oldT, BomTable newT,
            Dictionary<string, string> oldNorm, Dictionary<string, string> newNorm,
            List<string> common)
        {
            // Each shared column that is not mostly empty in either table is scored by matchRows,
            // the sum over shared values of the smaller count. Example: old has A three times and
            // B once, new has A twice and C once, so matchRows = min(3,2) = 2. The highest
            // matchRows wins, and a tie within 1e-9 falls back to the lower of the two distinct
            // ratios. A column with no shared value is never chosen, so the result stays (null,
            // null) when none qualifies.
            double best = 0; double bestScore = 0;
            string bestOld = null; string bestNew = null;
            foreach (var onk in common)
            {
                string oCand = oldNorm[onk];
                string nCand = newNorm[onk];
                if (IsMostlyEmpty(oldT.Rows, oCand) || IsMostlyEmpty(newT.Rows, nCand)) continue;

                var oldCounts = Counts(oldT.Rows, oCand);
                var newCounts = Counts(newT.Rows, nCand);

                // 重复感知的匹配数：按键值出现次数相互交叠（只减少真实对应关系，
                // 绝不人为制造：某个旧行被重复使用去匹配同一个新行）
                double matchRows = 0;
                foreach (var kv in oldCounts)
                {
                    int newCount;
                    if (!newCounts.TryGetValue(kv.Key, out newCount)) continue;
                    matchRows += Math.Min(kv.Value, newCount);
                }
                // 完全没有匹配：说明不是有效的键列，跳过
                if (matchRows < 1) continue;

                double oldHint = DistinctRatio(oldT.Rows, oCand);
                double newHint = DistinctRatio(newT.Rows, nCand);
                double score = Math.Min(oldHint, newHint);
                // 优先看能对上的数量；数量相同时再看缩内容质量
                if (matchRows > best + 1e-9 ||
                   (Math.Abs(matchRows - best) <= 1e-9 && score > bestScore + 1e-9))
                {
                    best = matchRows; bestScore = score; bestOld = oCand; bestNew = nCand;
                }
            }
            return Tuple.Create(bestOld, bestNew);
        }
        /// <summary>
        /// Returns GetString14 for a null row, an empty column name, a missing column or a null
        /// value, so callers never receive null.
        /// </summary>
        private static string Get(Dictionary<string, string> row, string col)
        {
            if (row == null || string.IsNullOrEmpty(col)) return StringTable.GetString14();
            string v;
            return row.TryGetValue(col, out v) ? (v ?? StringTable.GetString14()) : StringTable.GetString14();
        }

        /// <summary>按列名（非按位置）组装行的人类可读关键摘要</summary>
        private static string SummarizeRow(Dictionary<string, string> row, List<string> cols, string preferCol)
        {
            // Collects at most 3 non-blank values, preferCol first and then the other columns,
            // joined by GetString112.
            if (row == null) return StringTable.GetString14();
            var show = new List<string>();
            if (!string.IsNullOrEmpty(preferCol)) show.Add(preferCol);
            show.AddRange(cols.Where(c => c != preferCol));
            var parts = new List<string>();
            foreach (var col in show)
            {
                string v = Get(row, col);
                if (!string.IsNullOrWhiteSpace(v)) parts.Add(v);
                if (parts.Count >= 3) break;
            }
            return string.Join(StringTable.GetString112(), parts);
        }
        /// <summary>
        /// Uses the header that BomTableReader.DetectNameColumn points to when its index is in
        /// range; otherwise the first compared column, or null when there is none.
        /// </summary>
        private static string PickNameCol(List<string> cols, List<string> common)
        {
            int idx = BomTableReader.DetectNameColumn(cols);
            if (idx >= 0 && idx < cols.Count) return cols[idx];
            return common.FirstOrDefault();
        }
    }
}
