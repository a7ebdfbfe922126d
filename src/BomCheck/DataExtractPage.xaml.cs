/*
 * Merges bill-of-material data from a reference workbook into a target workbook, shows the merged
 * rows in a grid with changed cells coloured, and can save the result or write the reference
 * values back into the target file. Each side is loaded through BomTableReader into a list of
 * sheets, a key column is picked per side, and Extract_Click joins every target row to the first
 * reference row with the same trimmed, upper-cased key. The merged DataTable in resultData feeds
 * the sheet chips, the grid columns and the Excel export. OverwriteTargetFile instead edits the
 * target workbook cell by cell, pairing each target sheet with one reference sheet of a matching
 * name. Both the merge and the write-back read the key combos and the keep-existing checkbox at
 * the time they run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using App.Imaging;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Strings;

namespace BomCheck
{
    public partial class DataExtractPage : UserControl
    {
        /// <summary>
        /// Header keywords in priority order: AutoSelectId and PickDefaultMatchColumn try each
        /// keyword against all headers before moving to the next, so an earlier entry wins even if
        /// a later one matches a column further left.
        /// </summary>
        private static readonly string[] KeyCandidates = {
            StringTable.GetString168(), StringTable.GetString169(), StringTable.GetString170(), StringTable.GetString171(), StringTable.GetString147(),
            StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString142(), StringTable.GetString259(), StringTable.GetString260(),
            StringTable.GetString261(), StringTable.GetString149(), StringTable.GetString143(), StringTable.GetString174(), StringTable.GetString175(),
            StringTable.GetString262(), StringTable.GetString144(), StringTable.GetString151(), StringTable.GetString159(), StringTable.GetString160(),
            StringTable.GetString177(), StringTable.GetString263(), StringTable.GetString136(), StringTable.GetString150(), StringTable.GetString137(),
            StringTable.GetString145(), StringTable.GetString158(), StringTable.GetString157(), StringTable.GetString156(), StringTable.GetString178(),
            StringTable.GetString264()
        };

        /// <summary>
        /// First valid sheet of the reference file; it drives the header-row combo, and
        /// Extract_Click checks it for null to decide whether to load a typed path.
        /// </summary>
        private BomTable refTable;      // active reference sheet
        /// <summary>
        /// First valid sheet of the target file, used the same way as refTable.
        /// </summary>
        private BomTable sourceTable;   // active target sheet
        /// <summary>
        /// Merged output of the last Extract_Click; chips, grid columns and the export all read it,
        /// and it stays null until a merge succeeds.
        /// </summary>
        private DataTable resultData;

        /// <summary>
        /// Set while code changes a header-row combo itself, so the SelectionChanged handlers do
        /// not reload the file a second time with the row just shown.
        /// </summary>
        private bool suppressChange;

        /// <summary>
        /// Recent paths shown in the file combos, newest first, kept in step with RecentPaths
        /// storage.
        /// </summary>
        private readonly ObservableCollection<string> refHistory = new ObservableCollection<string>();
        private readonly ObservableCollection<string> sourceHistory = new ObservableCollection<string>();
        /// <summary>
        /// Path actually loaded for each side, which can differ from the combo text until a load
        /// happens; lastOutputFile is the file that saving and write-back start from.
        /// </summary>
        private string lastRefFile = StringTable.GetString14();
        private string lastSourceFile = StringTable.GetString14();
        private string lastOutputFile = StringTable.GetString14();

        // All sheets in each file + sheet view state
        private List<BomTable> refTables = new List<BomTable>();
        /// <summary>
        /// Valid sheets of the last load; only sheets without an error and with at least one row
        /// are kept.
        /// </summary>
        private List<BomTable> sourceTables = new List<BomTable>();
        /// <summary>
        /// Result columns in display order (target headers, then reference-only headers), used by
        /// the overall grid view.
        /// </summary>
        private readonly List<string> resultColumns = new List<string>();
        /// <summary>
        /// Current chip filter; the GetString34 value means the overall view with all columns.
        /// </summary>
        private string sheetFilter = StringTable.GetString34();

        public DataExtractPage()
        {
            // Offers header rows 1 to 20; the handlers subtract one, so the combo index is the
            // zero-based row index.
            InitializeComponent();
            for (int i = 1; i <= 20; i++)
            {
                RefHeaderRowCombo.Items.Add(i);
                SourceHeaderRowCombo.Items.Add(i);
            }
            RefHeaderRowCombo.SelectedIndex = 0;
            SourceHeaderRowCombo.SelectedIndex = 0;

            // The combos bind to the observable lists, so BumpToTop and Clear update them without
            // resetting ItemsSource.
            RefFileCombo.ItemsSource = refHistory;
            SourceFileCombo.ItemsSource = sourceHistory;
            // LoadHistory only selects the newest path; it does not set lastRefFile or
            // lastSourceFile, so nothing is read until a browse, drop, header change or
            // Extract_Click.
            LoadHistory();
        }

        // ============ History ============
        private void LoadHistory()
        {
            // Rebuilds both lists from storage under two separate keys and selects the first entry
            // of each, if any.
            refHistory.Clear();
            foreach (string p in RecentPaths.GetRecentPaths(StringTable.GetString188())) refHistory.Add(p);
            sourceHistory.Clear();
            foreach (string p in RecentPaths.GetRecentPaths(StringTable.GetString189())) sourceHistory.Add(p);
            if (refHistory.Count > 0) SetPath(RefFileCombo, refHistory[0]);
            if (sourceHistory.Count > 0) SetPath(SourceFileCombo, sourceHistory[0]);
        }

        /// <summary>
        /// Ignores blank paths, then saves the path under the reference key and moves it to the top
        /// of the visible list.
        /// </summary>
        private void AddRefHistory(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            RecentPaths.AddRecentPath(StringTable.GetString188(), path);
            BumpToTop(refHistory, path);
        }

        private void AddSourceHistory(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            RecentPaths.AddRecentPath(StringTable.GetString189(), path);
            BumpToTop(sourceHistory, path);
        }

        /// <summary>
        /// Moves a path to index 0 without duplicates: it trims the path and strips trailing
        /// backslashes, removes the first case-insensitive match, then inserts. For example
        /// "D:\bom\" is stored as "D:\bom", and a second add of "d:\BOM" replaces it rather than
        /// adding a row.
        /// </summary>
        private static void BumpToTop(ObservableCollection<string> coll, string path)
        {
            if (coll == null || string.IsNullOrWhiteSpace(path)) return;
            path = path.Trim().TrimEnd('\\');
            for (int i = 0; i < coll.Count; i++)
                if (string.Equals(coll[i], path, StringComparison.OrdinalIgnoreCase))
                {
                    coll.RemoveAt(i);
                    break;
                }
            coll.Insert(0, path);
        }

        /// <summary>
        /// Selects the first item equal to the path, ignoring case; if no item matches, the
        /// selection is left as it was.
        /// </summary>
        private void SetPath(ComboBox combo, string path)
        {
            if (combo == null || string.IsNullOrEmpty(path)) return;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string it = combo.Items[i] == null ? null : combo.Items[i].ToString();
                if (string.Equals(it, path, StringComparison.OrdinalIgnoreCase))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        private string RefPath() => ComboText(RefFileCombo);
        private string SourcePath() => ComboText(SourceFileCombo);

        /// <summary>
        /// Prefers the selected history item over typed text, and trims either one; with neither it
        /// returns the GetString14 value.
        /// </summary>
        private static string ComboText(ComboBox combo)
        {
            string sel = combo?.SelectedItem as string;
            if (!string.IsNullOrEmpty(sel)) return sel.Trim();
            if (!string.IsNullOrEmpty(combo?.Text)) return combo.Text.Trim();
            return StringTable.GetString14();
        }

        // ============ File selection ============
        private void BrowseRef_Click(object sender, RoutedEventArgs e)
        {
            // Opens the dialog at the current combo path; a cancelled dialog returns null and
            // nothing changes.
            string path = PickFile(RefPath(), StringTable.GetString190());
            if (path != null)
            {
                // Records the path, puts it in history, selects it and loads it with -1, which
                // lets the reader's own header row decide and moves the header combo to match.
                lastRefFile = path;
                AddRefHistory(path);
                SetPath(RefFileCombo, path);
                LoadRefFile(-1);
            }
        }

        private void BrowseSource_Click(object sender, RoutedEventArgs e)
        {
            string path = PickFile(SourcePath(), StringTable.GetString191());
            if (path != null)
            {
                lastSourceFile = path;
                AddSourceHistory(path);
                SetPath(SourceFileCombo, path);
                LoadSourceFile(-1);
            }
        }

        private void OpenRef_Click(object sender, RoutedEventArgs e) => ShellLauncher.OpenFile(RefPath());

        private void OpenSource_Click(object sender, RoutedEventArgs e) => ShellLauncher.OpenFile(SourcePath());

        /// <summary>
        /// Preselects the current file when it exists, otherwise starts in its folder when that
        /// folder exists; a FileName the dialog rejects is ignored.
        /// </summary>
        private string PickFile(string current, string title)
        {
            var dlg = new OpenFileDialog { Filter = StringTable.GetString17(), Title = title, CheckFileExists = true };
            if (!string.IsNullOrWhiteSpace(current))
            {
                if (File.Exists(current))
                {
                    try { dlg.FileName = current; }
                    catch { }
                }
                else if (Directory.Exists(Path.GetDirectoryName(current)))
                    dlg.InitialDirectory = Path.GetDirectoryName(current);
            }
            // ShowDialog returns a nullable bool, so a closed dialog counts the same as Cancel.
            return dlg.ShowDialog().GetValueOrDefault() ? dlg.FileName : null;
        }

        // ------- Drag & drop -------
        private void FileDrag_Over(object sender, DragEventArgs e)
        {
            // Shows the copy cursor only for file drops; marking the event handled keeps the
            // default drag handling from overriding this effect.
            e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        private void RefDrop_Drop(object sender, DragEventArgs e) => HandleRefDrop(e);

        private void SourceDrop_Drop(object sender, DragEventArgs e) => HandleSourceDrop(e);

        /// <summary>
        /// Uses only the first dropped file; an unsupported file shows a warning and leaves the
        /// event unhandled, while a supported one goes through the same steps as Browse.
        /// </summary>
        private void HandleRefDrop(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0) return;
            string path = files[0];
            if (!BomTableReader.IsSupported(path))
            {
                ShowUnsupported(path);
            }
            else
            {
                lastRefFile = path;
                AddRefHistory(path);
                SetPath(RefFileCombo, path);
                LoadRefFile(-1);
                e.Handled = true;
            }
        }

        private void HandleSourceDrop(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0) return;
            string path = files[0];
            if (!BomTableReader.IsSupported(path))
            {
                ShowUnsupported(path);
            }
            else
            {
                lastSourceFile = path;
                AddSourceHistory(path);
                SetPath(SourceFileCombo, path);
                LoadSourceFile(-1);
                e.Handled = true;
            }
        }

        private static void ShowUnsupported(string path) =>
            MessageBox.Show(StringTable.GetString18() + path + StringTable.GetString192(), StringTable.GetString20(), MessageBoxButton.OK, MessageBoxImage.Exclamation);

        /// <summary>
        /// Reloads the reference file with the chosen header row: combo item 3 becomes row index 2.
        /// It does nothing while suppressed or when no loaded file exists, and a failed parse falls
        /// back to row 1.
        /// </summary>
        private void RefHeaderRow_Changed(object sender, SelectionChangedEventArgs e)
        {
            if (suppressChange || string.IsNullOrEmpty(lastRefFile) || !File.Exists(lastRefFile)) return;
            int row = 1;
            if (RefHeaderRowCombo.SelectedItem != null) int.TryParse(RefHeaderRowCombo.SelectedItem.ToString(), out row);
            LoadRefFile(row - 1);
        }

        private void SourceHeaderRow_Changed(object sender, SelectionChangedEventArgs e)
        {
            if (suppressChange || string.IsNullOrEmpty(lastSourceFile) || !File.Exists(lastSourceFile)) return;
            int row = 1;
            if (SourceHeaderRowCombo.SelectedItem != null) int.TryParse(SourceHeaderRowCombo.SelectedItem.ToString(), out row);
            LoadSourceFile(row - 1);
        }

        /// <summary>
        /// Reads every sheet with the preferred header row, keeps sheets without an error and with
        /// rows, and takes the first as refTable. With no valid sheet it shows a message and
        /// returns, leaving the key combo and refTables from the previous load unchanged only for
        /// the combo, since refTables is already replaced by the empty list.
        /// </summary>
        private void LoadRefFile(int preferredHeaderRow)
        {
            if (string.IsNullOrEmpty(lastRefFile) || !File.Exists(lastRefFile)) return;
            var all = BomTableReader.ReadAllSheets(lastRefFile, preferredHeaderRow);
            var valid = all.Where(t => string.IsNullOrEmpty(t.Error) && t.Rows.Count > 0).ToList();
            refTables = valid;
            refTable = valid.Count > 0 ? valid[0] : null;

            if (refTable == null)
            {
                Info(StringTable.GetString193());
                return;
            }

            // Lists the union of headers from all valid sheets, then tries to select a key column
            // from that list.
            FillHeaderCombo(RefKeyCombo, refTables);
            AutoSelectId(RefKeyCombo, refTables);

            // After an automatic load the header combo follows the detected row, clamped to the 20
            // entries: a detected index of 25 shows row 20, and a negative one shows row 1.
            if (preferredHeaderRow < 0)
            {
                suppressChange = true;
                try { RefHeaderRowCombo.SelectedIndex = Math.Max(0, Math.Min(19, refTable.HeaderRowIndex)); }
                finally { suppressChange = false; }
            }

            // Status shows the sheet count, the total rows over all valid sheets, and the key
            // column name reported by the first sheet.
            int totalRows = valid.Sum(t => t.Rows.Count);
            Info(string.Format(StringTable.GetString194(), valid.Count, totalRows, refTable.KeyColumnName ?? StringTable.GetString14()));
        }

        private void LoadSourceFile(int preferredHeaderRow)
        {
            if (string.IsNullOrEmpty(lastSourceFile) || !File.Exists(lastSourceFile)) return;
            var all = BomTableReader.ReadAllSheets(lastSourceFile, preferredHeaderRow);
            var valid = all.Where(t => string.IsNullOrEmpty(t.Error) && t.Rows.Count > 0).ToList();
            sourceTables = valid;
            sourceTable = valid.Count > 0 ? valid[0] : null;

            if (sourceTable == null)
            {
                Info(StringTable.GetString195());
                return;
            }

            FillHeaderCombo(SourceKeyCombo, sourceTables);
            AutoSelectId(SourceKeyCombo, sourceTables);

            if (preferredHeaderRow < 0)
            {
                suppressChange = true;
                try { SourceHeaderRowCombo.SelectedIndex = Math.Max(0, Math.Min(19, sourceTable.HeaderRowIndex)); }
                finally { suppressChange = false; }
            }

            // Loading a target file also makes it the file that Save and write-back start from.
            lastOutputFile = lastSourceFile;

            int totalRows = valid.Sum(t => t.Rows.Count);
            Info(string.Format(StringTable.GetString196(), valid.Count, totalRows, sourceTable.KeyColumnName ?? StringTable.GetString14()));
        }

        /// <summary>Union of headers from ALL sheets of a file (preserves sheet-local columns).</summary>
        private static void FillHeaderCombo(ComboBox combo, List<BomTable> tables)
        {
            // Adds each non-empty header once in first-seen order, ignoring case, so a header
            // appearing in several sheets is listed once; the first entry is selected as a
            // starting value.
            combo.Items.Clear();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var table in tables)
                foreach (string h in table.Headers)
                {
                    if (string.IsNullOrEmpty(h) || seen.Contains(h)) continue;
                    seen.Add(h);
                    combo.Items.Add(h);
                }
            if (combo.Items.Count > 0)
                combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Tries each keyword in order against every header: an exact case-insensitive match, a
        /// match after removing the GetString39 text from both, or a header containing the keyword.
        /// The first hit is selected and the search stops.
        /// </summary>
        private static void AutoSelectId(ComboBox combo, List<BomTable> tables)
        {
            foreach (string candidateKeyword in KeyCandidates)
            {
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    string header = combo.Items[i] == null ? StringTable.GetString14() : combo.Items[i].ToString();
                    if (string.IsNullOrEmpty(header)) continue;

                    if (header.Equals(candidateKeyword, StringComparison.OrdinalIgnoreCase)
                        || header.Replace(StringTable.GetString39(), StringTable.GetString14()).Equals(candidateKeyword.Replace(StringTable.GetString39(), StringTable.GetString14()), StringComparison.OrdinalIgnoreCase)
                        || header.IndexOf(candidateKeyword, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        combo.SelectedIndex = i;
                        return;
                    }
                }
            }

            // With no keyword hit, it falls back to the key column the reader detected on the
            // first sheet; if that header is not in the list either, the selection from
            // FillHeaderCombo stays.
            if (tables.Count > 0 && tables[0].KeyColumnIndex >= 0
                && tables[0].KeyColumnIndex < tables[0].Headers.Count)
            {
                string hint = tables[0].Headers[tables[0].KeyColumnIndex];
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    if (string.Equals(combo.Items[i] == null ? null : combo.Items[i].ToString(), hint, StringComparison.OrdinalIgnoreCase))
                    {
                        combo.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>Pick a sensible match column default from the header list.</summary>
        private static string PickDefaultMatchColumn(BomTable table)
        {
            // Works on one sheet's own headers, trimmed and with blanks dropped. Each keyword is
            // tried exactly, then with GetString39 and GetString197 text removed from both sides,
            // then as a substring, before the next keyword is tried.
            if (table?.Headers == null) return StringTable.GetString14();

            var candidates = table.Headers.Select(h => (h ?? StringTable.GetString14()).Trim())
                               .Where(h => !string.IsNullOrEmpty(h)).ToList();

            foreach (string pref in KeyCandidates)
            {
                string normalizedPref = pref.Replace(StringTable.GetString39(), StringTable.GetString14()).Replace(StringTable.GetString197(), StringTable.GetString14());

                string match = candidates.FirstOrDefault(h => string.Equals(h, pref, StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrEmpty(match)) return match;

                match = candidates.FirstOrDefault(h =>
                    h.Replace(StringTable.GetString39(), StringTable.GetString14()).Replace(StringTable.GetString197(), StringTable.GetString14()).Equals(normalizedPref, StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrEmpty(match)) return match;

                match = candidates.FirstOrDefault(h => h.IndexOf(pref, StringComparison.OrdinalIgnoreCase) >= 0);
                if (!string.IsNullOrEmpty(match)) return match;
            }

            // Otherwise the detected key column.
            if (table.KeyColumnIndex >= 0 && table.KeyColumnIndex < table.Headers.Count
                && !string.IsNullOrEmpty(table.Headers[table.KeyColumnIndex]))
                return table.Headers[table.KeyColumnIndex];

            return candidates.Count > 0 ? candidates[0] : StringTable.GetString14();
        }

        /// <summary>Use the user's combo selection if it exists, otherwise default.</summary>
        private static string ResolveMatchColumn(BomTable table, string selection)
        {
            // The combo lists headers from all sheets, so a chosen column may be absent from this
            // sheet; it is used only when this sheet has it, and otherwise the sheet gets its own
            // default. Two sheets can thus be matched on different columns.
            if (!string.IsNullOrEmpty(selection)
                && table.Headers.Any(h => string.Equals(h, selection, StringComparison.OrdinalIgnoreCase)))
                return selection;
            return PickDefaultMatchColumn(table);
        }

        /// <summary>
        /// Returns the selected item's text, or the GetString14 value with no selection; typed text
        /// is not read.
        /// </summary>
        private static string ComboValue(ComboBox combo) =>
            combo?.SelectedItem == null ? StringTable.GetString14() : combo.SelectedItem.ToString();

        /// <summary>
        /// Removes a fixed set of substrings from the header, then reports whether any of four
        /// marker texts remains inside it, ignoring case. Matching columns are never overwritten by
        /// the merge or write-back and never turn orange in the grid.
        /// </summary>
        private static bool IsInfrastructureLabel(string h)
        {
            if (string.IsNullOrEmpty(h)) return false;
            string n = h.Replace(StringTable.GetString39(), StringTable.GetString14()).Replace(StringTable.GetString197(), StringTable.GetString14()).Replace(StringTable.GetString198(), StringTable.GetString14())
                        .Replace(StringTable.GetString138(), StringTable.GetString14()).Replace(StringTable.GetString139(), StringTable.GetString14()).Replace(StringTable.GetString199(), StringTable.GetString14()).Replace(StringTable.GetString129(), StringTable.GetString14());
            return n.IndexOf(StringTable.GetString146(), StringComparison.OrdinalIgnoreCase) >= 0
                || n.IndexOf(StringTable.GetString200(), StringComparison.OrdinalIgnoreCase) >= 0
                || n.IndexOf(StringTable.GetString155(), StringComparison.OrdinalIgnoreCase) >= 0
                || n.IndexOf(StringTable.GetString201(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Shows the status strip; it stays visible after the first message.
        /// </summary>
        private void Info(string text)
        {
            StatusText.Text = text;
            StatusBorder.Visibility = Visibility.Visible;
        }

        // ============ Extraction ============
        private void Extract_Click(object sender, RoutedEventArgs e)
        {
            // The progress bar moves 0.05, 0.25, then 0.35 plus 0.60 times the share of target
            // sheets done, then 1.0.
            var startTime = DateTime.Now;
            if (MergeProgressBar != null) { MergeProgressBar.Visibility = Visibility.Visible; MergeProgressBar.Value = 0.05; }

            AuditLogger.Write(StringTable.GetString202(), StringTable.GetString203() + lastRefFile + StringTable.GetString204() + lastSourceFile +
                              StringTable.GetString205() + PreserveExistingCheckBox.IsChecked.GetValueOrDefault().ToString());
            try
            {
                // Accept a typed path that has not been loaded yet.
                if (refTable == null)
                {
                    // Loads a path that was typed or selected but never loaded, when the file
                    // exists; a loaded file is not reloaded even if the combo now shows another
                    // path.
                    string refPath = RefPath();
                    if (!string.IsNullOrEmpty(refPath) && File.Exists(refPath))
                    {
                        lastRefFile = refPath;
                        LoadRefFile(-1);
                    }
                }
                if (sourceTable == null)
                {
                    string sourcePath = SourcePath();
                    if (!string.IsNullOrEmpty(sourcePath) && File.Exists(sourcePath))
                    {
                        lastSourceFile = sourcePath;
                        LoadSourceFile(-1);
                    }
                }

                // Falls back to the single loaded sheet when the list is empty.
                if ((refTables == null || refTables.Count == 0) && refTable != null) refTables = new List<BomTable> { refTable };
                if ((sourceTables == null || sourceTables.Count == 0) && sourceTable != null) sourceTables = new List<BomTable> { sourceTable };

                // Both sides need at least one sheet; the merge stops here with a message
                // otherwise.
                if (refTables.Count == 0) { MessageBox.Show(StringTable.GetString206(), StringTable.GetString47()); return; }
                if (sourceTables.Count == 0) { MessageBox.Show(StringTable.GetString207(), StringTable.GetString47()); return; }

                string refKeyName = ComboValue(RefKeyCombo);
                string sourceKeyName = ComboValue(SourceKeyCombo);
                // A checked "Keep existing values" makes the merge fill only target cells that are
                // blank or whitespace; non-blank target values are kept.
                bool fillBlanksOnly = PreserveExistingCheckBox.IsChecked.GetValueOrDefault();

                // Build reference lookup from ALL reference sheets (sheet-local match column).
                var referenceByKey = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                // Keys are trimmed and upper-cased, and the dictionary also ignores case, so "
                // ab12 " and "AB12" are one key. Sheets and rows are read in order, so with key A1
                // in sheet 1 and sheet 2 the sheet-1 row is used.
                var referenceSw = Stopwatch.StartNew();
                foreach (var refSheet in refTables)
                {
                    string refField = ResolveMatchColumn(refSheet, refKeyName);
                    foreach (var referenceRow in refSheet.Rows)
                    {
                        // Rows without the match field, or with a blank key, are left out of the
                        // lookup.
                        if (!referenceRow.TryGetValue(refField, out string v0)) continue;
                        string key = (v0 ?? StringTable.GetString14()).Trim().ToUpperInvariant(); if (key.Length == 0) continue;
                        if (!referenceByKey.ContainsKey(key))
                            referenceByKey[key] = referenceRow;   // first reference wins
                    }
                }
                referenceSw.Stop();
                AuditLogger.Step(StringTable.GetString202(), StringTable.GetString208(), referenceSw.ElapsedMilliseconds,
                                 string.Format(StringTable.GetString209(), refTables.Count, referenceByKey.Count));
                if (MergeProgressBar != null) MergeProgressBar.Value = 0.25;

                // Result columns start with the union of the TARGET sheets' headers.
                var targetCols = new List<string>();
                // Target headers from all target sheets, each once in first-seen order; targetSet
                // then tells target columns from reference-only ones below.
                var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var t in sourceTables)
                    foreach (string h in t.Headers)
                    {
                        if (string.IsNullOrEmpty(h) || seen.Contains(h)) continue;
                        seen.Add(h);
                        targetCols.Add(h);
                    }
                var targetSet = new HashSet<string>(targetCols, StringComparer.OrdinalIgnoreCase);

                // Reference-only fields shown after the target columns.
                var refOnlyFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var rs in refTables)
                    foreach (string h in rs.Headers)
                        if (!string.IsNullOrEmpty(h) && !targetSet.Contains(h))
                            refOnlyFields.Add(h);

                var refOnlyStringSw = Stopwatch.StartNew();
                var resultCols = new List<string>(targetCols);
                foreach (string rh in refOnlyFields)
                    if (!seen.Contains(rh))
                    {
                        seen.Add(rh);
                        resultCols.Add(rh);
                    }
                refOnlyStringSw.Stop();
                AuditLogger.Step(StringTable.GetString202(), StringTable.GetString210(), refOnlyStringSw.ElapsedMilliseconds,
                                 string.Format(StringTable.GetString211(), targetCols.Count, refOnlyFields.Count));

                // Infrastructure columns are still shown; they are only listed in the summary and
                // skipped when reference values are applied.
                var excludedCols = resultCols.Where(c => IsInfrastructureLabel(c)).ToList();

                // Every column holds text except the two row snapshots; the sheet-name and status
                // columns come after the data columns, and the snapshots feed HighlightConverter
                // through its bindings.
                var table = new DataTable();
                foreach (string c in resultCols) table.Columns.Add(c, typeof(string));
                table.Columns.Add(StringTable.GetString212(), typeof(string));
                table.Columns.Add(StringTable.GetString213(), typeof(string));
                // snapshot of ORIGINAL target row
                table.Columns.Add(StringTable.GetString214(), typeof(Dictionary<string, string>));
                table.Columns.Add(StringTable.GetString215(), typeof(Dictionary<string, string>));

                // Each target row gives exactly one result row, matched or not, so result rows
                // equal totalTargetRows.
                int matched = 0, unmatched = 0;
                var unmatchedLines = new StringBuilder();
                var rowsStopwatch = Stopwatch.StartNew();
                int totalTargetRows = sourceTables.Sum(t => t.Rows.Count);
                for (int ti = 0; ti < sourceTables.Count; ti++)
                {
                    var st = sourceTables[ti];
                    // The key field is resolved per target sheet, in the same way as for reference
                    // sheets.
                    string targetKeyField = ResolveMatchColumn(st, sourceKeyName);

                    int sheetMatched = 0, sheetUnmatched = 0;
                    foreach (var sourceValues in st.Rows)
                    {
                        var newRow = table.NewRow();
                        // Holds the target row's own values before any reference value is applied,
                        // keyed by that sheet's headers.
                        var original = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        // start cells as empty
                        foreach (string c in resultCols) newRow[c] = StringTable.GetString14();
                        // carry over the source's own values
                        foreach (string h in st.Headers)
                        {
                            if (string.IsNullOrEmpty(h)) continue;
                            if (!sourceValues.TryGetValue(h, out string value) || value == null) value = StringTable.GetString14();
                            newRow[h] = value;
                            original[h] = value;
                        }

                        // look up by normalized key
                        string rawKey;
                        // The target key is normalised in the same way as the reference keys, so
                        // the lookup below matches on the same form.
                        string key = sourceValues.TryGetValue(targetKeyField, out rawKey)
                            ? (rawKey ?? StringTable.GetString14()).Trim().ToUpperInvariant() : StringTable.GetString14();

                        Dictionary<string, string> referenceRow;
                        // A blank key never matches, even if a reference row had been stored under
                        // a blank key.
                        if (!string.IsNullOrEmpty(key) && referenceByKey.TryGetValue(key, out referenceRow))
                        {
                            matched++; sheetMatched++;
                            foreach (string rf in resultCols)
                            {
                                if (IsInfrastructureLabel(rf)) continue;
                                string rv;
                                // A field the reference row does not have leaves the cell as it
                                // is: the target's own value, or empty text in a reference-only
                                // column.
                                if (!referenceRow.TryGetValue(rf, out rv)) continue;
                                rv = rv ?? StringTable.GetString14();
                                // Target columns honour keep-existing: with it off the reference
                                // value always wins, even a blank one; with it on only blank or
                                // whitespace cells take it. For example a target "10" and
                                // reference "12" give "12" normally and "10" with the box checked.
                                if (targetSet.Contains(rf))
                                {
                                    // overwrite the ORIGINAL target value with the REFERENCE value
                                    string cur = newRow[rf] as string ?? StringTable.GetString14();
                                    newRow[rf] = fillBlanksOnly
                                        ? (string.IsNullOrWhiteSpace(cur) ? rv : cur)
                                        : rv;
                                }
                                else newRow[rf] = rv;   // purely reference-only column
                            }
                            // The status column gets the matched marker text and the reference row
                            // is stored for the grid colouring.
                            newRow[StringTable.GetString213()] = StringTable.GetString216();
                            newRow[StringTable.GetString215()] = referenceRow;
                        }
                        else
                        {
                            unmatched++; sheetUnmatched++;
                            newRow[StringTable.GetString213()] = StringTable.GetString217();
                            newRow[StringTable.GetString215()] = null;
                        }
                        // Sheets without a name are grouped under the GetString218 text, which
                        // BuildSheetChips also uses.
                        newRow[StringTable.GetString212()] = string.IsNullOrEmpty(st.SheetName) ? StringTable.GetString218() : st.SheetName;
                        newRow[StringTable.GetString214()] = original;
                        table.Rows.Add(newRow);
                    }

                    // A per-sheet matched/unmatched line is added only with several target sheets
                    // or a named sheet.
                    if (sourceTables.Count > 1 || !string.IsNullOrEmpty(st.SheetName))
                        unmatchedLines.AppendLine(string.Format(StringTable.GetString219(), st.SheetName, sheetMatched, sheetUnmatched));
                    int done = ti + 1;
                    // For 2 target sheets this gives 0.65 after the first and 0.95 after the
                    // second.
                    double pct = 0.35 + 0.60 * done / Math.Max(1, sourceTables.Count);
                    if (MergeProgressBar != null) MergeProgressBar.Value = pct;
                }

                // The new table replaces the old one, so the earlier row filter and row numbers go
                // with it; chips are rebuilt before the columns because BuildSheetChips resets
                // sheetFilter.
                resultData = table;
                resultColumns.Clear();
                resultColumns.AddRange(resultCols);
                ResultGrid.ItemsSource = table.DefaultView;
                BuildSheetChips();
                RebuildResultGridColumns(sheetFilter);

                var sb = new StringBuilder();
                sb.AppendLine(string.Format(StringTable.GetString220(),
                    refTables.Count,
                    sourceTables.Count,
                    matched, unmatched, totalTargetRows, refOnlyFields.Count));
                if (excludedCols.Count > 0) sb.AppendLine(StringTable.GetString221() + string.Join(StringTable.GetString94(), excludedCols));
                if (unmatchedLines.Length > 0) sb.AppendLine(StringTable.GetString222() + unmatchedLines.ToString().TrimEnd());
                SummaryText.Text = sb.ToString().TrimEnd();

                Info(string.Format(StringTable.GetString223(), matched, unmatched, refTables.Count, sourceTables.Count, MainWindow.ElapsedText(startTime)));
                // Write-back targets the loaded target file, whose sheets this merge used, even
                // when the combo has since been changed to another path.
                lastOutputFile = lastSourceFile;
                rowsStopwatch.Stop();
                AuditLogger.Step(StringTable.GetString202(), StringTable.GetString224(), rowsStopwatch.ElapsedMilliseconds,
                                 string.Format(StringTable.GetString225(), sourceTables.Count, totalTargetRows, matched, unmatched));
                if (MergeProgressBar != null) MergeProgressBar.Value = 1.0;
                AuditLogger.Write(StringTable.GetString202(), string.Format(StringTable.GetString226(), MainWindow.ElapsedText(startTime), matched, unmatched, refOnlyFields.Count));
            }
            catch (Exception ex)
            {
                // Any failure during the merge is shown as a message; fields set before the
                // failure keep their new values, but resultData and the grid keep the previous
                // result.
                MessageBox.Show(StringTable.GetString227() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Collects distinct sheet names from the result rows in first-seen order, ignoring case,
        /// and adds an overall chip with the total row count plus one chip per sheet with its own
        /// count.
        /// </summary>
        private void BuildSheetChips()
        {
            SheetTabsPanel.Children.Clear();
            if (resultData == null || resultData.Rows.Count == 0) return;
            var sheetNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var ordered = new List<string>();
            foreach (DataRow r in resultData.Rows)
            {
                string name = r[StringTable.GetString212()] as string ?? StringTable.GetString14();
                if (!string.IsNullOrEmpty(name) && sheetNames.Add(name)) ordered.Add(name);
            }
            if (ordered.Count == 0) ordered.Add(StringTable.GetString218());

            // With a single sheet the filter becomes that sheet, so the grid uses its header order
            // while the overall chip is the one shown selected and no row filter is set; with
            // several sheets the overall view is used.
            sheetFilter = ordered.Count == 1 ? ordered[0] : StringTable.GetString34();
            SheetTabsPanel.Children.Add(CreateChip(StringTable.GetString228() + resultData.Rows.Count.ToString() + StringTable.GetString229(), true, StringTable.GetString34()));
            foreach (string s in ordered)
            {
                int n = CountForSheet(s);
                SheetTabsPanel.Children.Add(CreateChip(s + StringTable.GetString199() + n.ToString() + StringTable.GetString229(), sheetFilter == s && ordered.Count > 1, s));
            }
        }

        /// <summary>
        /// Counts rows by scanning the whole result for each chip, comparing sheet names without
        /// regard to case.
        /// </summary>
        private int CountForSheet(string sheet)
        {
            int n = 0;
            foreach (DataRow r in resultData.Rows)
                if (string.Equals(r[StringTable.GetString212()] as string ?? StringTable.GetString14(), sheet, StringComparison.OrdinalIgnoreCase)) n++;
            return n;
        }

        /// <summary>
        /// The Tag carries the filter value that ChipClick passes to SetSheetFilter; the two style
        /// keys are the selected and the normal chip look.
        /// </summary>
        private Button CreateChip(string text, bool selected, string filter)
        {
            var b = new Button
            {
                Content = text,
                Tag = filter,
                Height = 24,
                Padding = new Thickness(8, 0, 8, 0),
                Margin = new Thickness(4, 2, 0, 2),
                Style = selected ? (Style)FindResource(StringTable.GetString231()) : (Style)FindResource(StringTable.GetString230()),
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
                ToolTip = StringTable.GetString232() + filter + StringTable.GetString233()
            };
            b.Click += ChipClick;
            return b;
        }

        private void ChipClick(object sender, RoutedEventArgs e)
        {
            var chip = (Button)sender;
            SetSheetFilter((string)chip.Tag, chip);
        }

        /// <summary>
        /// The overall value sets the row filter to the GetString14 value; a sheet name is placed
        /// into the GetString234 template after a text replacement inside the name. All chips then
        /// get the normal style and only the clicked one the selected style.
        /// </summary>
        private void SetSheetFilter(string filter, Button chip)
        {
            if (resultData == null) return;
            var view = resultData.DefaultView;
            view.RowFilter = filter == StringTable.GetString34()
                ? StringTable.GetString14()
                : string.Format(StringTable.GetString234(), filter.Replace(StringTable.GetString235(), StringTable.GetString236()));
            ResultGrid.ItemsSource = view;
            sheetFilter = filter;
            RebuildResultGridColumns(filter);
            // highlight the selected chip
            foreach (var b in SheetTabsPanel.Children.OfType<Button>())
                b.Style = (Style)FindResource(StringTable.GetString230());
            chip.Style = (Style)FindResource(StringTable.GetString231());
        }

        /// <summary>
        /// Always puts the row number and sheet columns first and the status column last. The
        /// overall view adds every result column; a sheet view adds only that target sheet's
        /// headers, found by exact name and then by SheetNamesMatch, so reference-only columns are
        /// hidden there, and with no match only the three fixed columns remain.
        /// </summary>
        private void RebuildResultGridColumns(string filter)
        {
            ResultGrid.Columns.Clear();
            if (resultData == null) return;

            var orderedFields = new List<string>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Always include RowNumber and Sheet first
            orderedFields.Add(StringTable.GetString237());
            orderedFields.Add(StringTable.GetString212());

            if (filter == StringTable.GetString34())
            {
                // Overall view: all result columns.
                foreach (string h in resultColumns)
                {
                    if (!string.IsNullOrEmpty(h) && seen.Add(h)) orderedFields.Add(h);
                }
            }
            else
            {
                // Specific sheet view: the header order of the target sheet of that name, else of
                // the first loose name match
                var tableMatch = sourceTables.FirstOrDefault(t => string.Equals(t.SheetName, filter, StringComparison.OrdinalIgnoreCase))
                    ?? sourceTables.FirstOrDefault(t => !string.IsNullOrEmpty(t.SheetName) && SheetNamesMatch(t.SheetName, filter));
                if (tableMatch != null)
                {
                    foreach (string h in tableMatch.Headers)
                    {
                        if (!string.IsNullOrEmpty(h) && seen.Add(h)) orderedFields.Add(h);
                    }
                }
            }

            // Always include Source at the end
            orderedFields.Add(StringTable.GetString213());

            // Two frozen columns keep the row number and sheet name in place while scrolling
            // sideways.
            if (ResultGrid.FrozenColumnCount != 2) ResultGrid.FrozenColumnCount = 2;

            // Row numbers are written into the table in full-table order on every rebuild, not in
            // view order, so a filtered sheet view can start at 6 when five rows of another sheet
            // come first.
            if (!resultData.Columns.Contains(StringTable.GetString237())) resultData.Columns.Add(StringTable.GetString237(), typeof(int));
            for (int i = 0; i < resultData.Rows.Count; i++) resultData.Rows[i][StringTable.GetString237()] = i + 1;

            foreach (string c in orderedFields)
            {
                if (c == StringTable.GetString237())
                {
                    var rowCol = new DataGridTextColumn
                    {
                        Header = StringTable.GetString238(),
                        Binding = new System.Windows.Data.Binding(StringTable.GetString239()) { Mode = System.Windows.Data.BindingMode.OneWay },
                        Width = new DataGridLength(56),
                        ElementStyle = CreateCompactCellElementStyle(),
                        CellStyle = CreateCompactCellStyle()
                    };
                    ResultGrid.Columns.Add(rowCol);
                }
                else if (c == StringTable.GetString212())
                {
                    var sheetCol = new DataGridTextColumn
                    {
                        Header = StringTable.GetString212(),
                        Binding = new System.Windows.Data.Binding(StringTable.GetString240()) { Mode = System.Windows.Data.BindingMode.OneWay },
                        Width = new DataGridLength(120),
                        ElementStyle = CreateCompactCellElementStyle(),
                        CellStyle = CreateCompactCellStyle()
                    };
                    ResultGrid.Columns.Add(sheetCol);
                }
                else
                {
                    // Data columns are one-way and show the cell text, with a background picked
                    // per cell by DiffBackgroundConverter.
                    var col = new DataGridTextColumn
                    {
                        Header = c,
                        Binding = new System.Windows.Data.Binding(StringTable.GetString241() + c + StringTable.GetString242()) { Mode = System.Windows.Data.BindingMode.OneWay },
                        ElementStyle = CreateCompactCellElementStyle()
                    };
                    // Three bindings are passed in this order: the cell text, the reference row,
                    // then the original target row. The converter reads them by position, so the
                    // order must stay in step with Convert.
                    var ms = new System.Windows.Data.MultiBinding { Converter = DiffBackgroundConverter, ConverterParameter = c };
                    ms.Bindings.Add(new System.Windows.Data.Binding(StringTable.GetString241() + c + StringTable.GetString242()));
                    ms.Bindings.Add(new System.Windows.Data.Binding(StringTable.GetString215()));
                    ms.Bindings.Add(new System.Windows.Data.Binding(StringTable.GetString214()));
                    var cellStyle = new Style(typeof(DataGridCell));
                    // Selected cells get black text and a blue bottom border; the background
                    // setter holds the multi-binding so every cell of the column is coloured on
                    // its own.
                    cellStyle.Setters.Add(new Setter(BackgroundProperty, ms));
                    cellStyle.Setters.Add(new Setter(BorderThicknessProperty, new Thickness(0)));
                    cellStyle.Setters.Add(new Setter(FocusVisualStyleProperty, null));
                    cellStyle.Triggers.Add(new Trigger
                    {
                        Property = DataGridCell.IsSelectedProperty,
                        Value = true,
                        Setters =
                        {
                            new Setter(ForegroundProperty, Brushes.Black),
                            new Setter(BorderBrushProperty, new SolidColorBrush(Color.FromRgb(33,121,255))),
                            new Setter(BorderThicknessProperty, new Thickness(0,0,0,2))
                        }
                    });
                    col.CellStyle = cellStyle;
                    ResultGrid.Columns.Add(col);
                }
            }
        }

        /// <summary>
        /// Text style shared by all columns: dark text, vertically centred, with side padding.
        /// </summary>
        private Style CreateCompactCellElementStyle()
        {
            var style = new Style(typeof(TextBlock));
            style.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SolidColorBrush(Color.FromRgb(31, 42, 55)))); // #1F2A37
            style.Setters.Add(new Setter(TextBlock.VerticalAlignmentProperty, System.Windows.VerticalAlignment.Center));
            style.Setters.Add(new Setter(TextBlock.PaddingProperty, new Thickness(6,0,6,0)));
            return style;
        }

        /// <summary>
        /// Cell style for the row-number and sheet columns, with a fixed transparent background
        /// instead of the diff colouring.
        /// </summary>
        private Style CreateCompactCellStyle()
        {
            var style = new Style(typeof(DataGridCell));
            style.Setters.Add(new Setter(BorderThicknessProperty, new Thickness(0)));
            style.Setters.Add(new Setter(BackgroundProperty, Brushes.Transparent));
            style.Triggers.Add(new Trigger
            {
                Property = DataGridCell.IsSelectedProperty,
                Value = true,
                Setters =
                {
                    new Setter(ForegroundProperty, Brushes.Black),
                    new Setter(BorderBrushProperty, new SolidColorBrush(Color.FromRgb(33,121,255))),
                    new Setter(BorderThicknessProperty,new Thickness(0,0,0,2))
                }
            });
            return style;
        }

        /// <summary>
        /// Colours a cell from three bound values: its text, the matched reference row and the
        /// original target row. Brushes are frozen so the shared static instances cannot be changed
        /// and can be used by every cell.
        /// </summary>
        private sealed class HighlightConverter : System.Windows.Data.IMultiValueConverter
        {
            // #FFFACD soft yellow
            static readonly SolidColorBrush Yellow = new SolidColorBrush(Color.FromRgb(255,250,205));
            // #FFB366 orange
            static readonly SolidColorBrush Orange = new SolidColorBrush(Color.FromRgb(255,179,102));
            static HighlightConverter()
            {
                Yellow.Freeze();
                Orange.Freeze();
            }

            /// <summary>
            /// Yellow means the shown value equals a non-blank reference value (trimmed, ignoring
            /// case). Orange means that too, and the original target value was non-blank and
            /// different, in a non-infrastructure column. For example target "10", reference "12",
            /// shown "12" gives orange; blank target gives yellow; a kept "10" differs from "12"
            /// and stays transparent, as do unmatched rows.
            /// </summary>
            public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                string name = parameter as string;
                string value = (values != null && values.Length > 0 ? values[0] : null) as string ?? StringTable.GetString14();
                var refRow = (values != null && values.Length > 1 ? values[1] : null) as Dictionary<string, string>;
                var orig = (values != null && values.Length > 2 ? values[2] : null) as Dictionary<string, string>;

                string refValue;
                if (refRow != null && !string.IsNullOrEmpty(name) && refRow.TryGetValue(name, out refValue)
                    && !string.IsNullOrWhiteSpace(refValue)
                    && string.Equals(refValue.Trim(), value.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    string ov;
                    if (!IsInfrastructureLabel(name) && orig != null && orig.TryGetValue(name, out ov)
                        && !string.IsNullOrWhiteSpace(ov)
                        && !string.Equals(refValue.Trim(), ov.Trim(), StringComparison.OrdinalIgnoreCase))
                        return Orange;
                    return Yellow;
                }

                return Brushes.Transparent;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                return new object[] { System.Windows.Data.Binding.DoNothing, System.Windows.Data.Binding.DoNothing };
            }
        }

        /// <summary>
        /// One converter instance serves every column; the column name travels in
        /// ConverterParameter.
        /// </summary>
        private static readonly HighlightConverter DiffBackgroundConverter = new HighlightConverter();

        // ============ Save ============
        private void SaveResult_Click(object sender, RoutedEventArgs e)
        {
            // Needs a non-empty merge result; the export covers all rows, whatever chip filter is
            // active.
            if (resultData == null || resultData.Rows.Count == 0) { MessageBox.Show(StringTable.GetString243(), StringTable.GetString47()); return; }

            // The suggested name sits in the folder of the last target file when that file still
            // exists, otherwise without a folder.
            string src = lastOutputFile;
            bool canSave = !string.IsNullOrEmpty(src) && File.Exists(src);
            string dir = canSave ? Path.GetDirectoryName(src) : StringTable.GetString14();
            string suggested = canSave ? Path.Combine(dir, StringTable.GetString244()) : StringTable.GetString244();

            var dlg = new SaveFileDialog
            {
                Filter = StringTable.GetString245(),
                FileName = Path.GetFileName(suggested),
                InitialDirectory = dir
            };
            if (dlg.ShowDialog() != true) return;

            try
            {
                // Columns whose names start with the GetString198 text are left out; every other
                // column, including the status and sheet columns, is written.
                var exportCols = new List<DataColumn>();
                foreach (DataColumn cc in resultData.Columns)
                    if (!cc.ColumnName.StartsWith(StringTable.GetString198(), StringComparison.Ordinal)) exportCols.Add(cc);

                // Writes one new .xlsx sheet: a header row at row 0, then each result row as text
                // from its ToString value; FileMode.Create replaces any existing file.
                var wb = new XSSFWorkbook();
                var sheet = wb.CreateSheet(StringTable.GetString246());
                var headerRow = sheet.CreateRow(0);
                for (int c = 0; c < exportCols.Count; c++)
                    headerRow.CreateCell(c).SetCellValue(exportCols[c].ColumnName);
                for (int r = 0; r < resultData.Rows.Count; r++)
                {
                    var row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < exportCols.Count; c++)
                    {
                        object v = resultData.Rows[r][exportCols[c]];
                        row.CreateCell(c).SetCellValue(v == null ? StringTable.GetString14() : v.ToString());
                    }
                }
                using (var fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write)) wb.Write(fs);
                MessageBox.Show(string.Format(StringTable.GetString247(), resultData.Rows.Count, dlg.FileName), StringTable.GetString56());
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString57() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        // ============ Overwrite target FILE with reference values ============
        private void ApplyOverwrite_Click(object sender, RoutedEventArgs e)
        {
            if (sourceTables.Count == 0 || refTables.Count == 0)
            {
                MessageBox.Show(StringTable.GetString248(), StringTable.GetString47());
                return;
            }
            string path = lastOutputFile;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                MessageBox.Show(StringTable.GetString249(), StringTable.GetString47());
                return;
            }

            var confirm = MessageBox.Show(StringTable.GetString250() + path + StringTable.GetString251(),
                StringTable.GetString252(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (confirm != MessageBoxResult.Yes) return;

            try
            {
                OverwriteTargetFile(path);
                Info(StringTable.GetString253() + path + StringTable.GetString254());
                MessageBox.Show(StringTable.GetString255() + path, StringTable.GetString256());
            }
            catch (Exception ex) { MessageBox.Show(StringTable.GetString257() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error); }
        }

        // ============ Excel write-back (overwrite target FILE cell-by-cell) ============
        private void OverwriteTargetFile(string path)
        {
            string refKeyName = ComboValue(RefKeyCombo);
            string sourceKeyName = ComboValue(SourceKeyCombo);
            bool fillBlanksOnly = PreserveExistingCheckBox.IsChecked.GetValueOrDefault();

            IWorkbook wb;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                wb = WorkbookFactory.Create(fs);

            foreach (var st in sourceTables)
            {
                // A target sheet is skipped when it has no name, is not in the workbook, or its
                // header row is missing or past the last row.
                if (string.IsNullOrEmpty(st.SheetName)) continue;

                var sheet = wb.GetSheet(st.SheetName);
                if (sheet == null) continue;

                int headerRow = st.HeaderRowIndex;
                if (headerRow < 0 || headerRow > sheet.LastRowNum) continue;

                var headerCells = sheet.GetRow(headerRow);
                if (headerCells == null) continue;

                // Maps each trimmed header text in the file to its first column index, ignoring
                // case; later duplicates keep the first position.
                var colMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                for (int c = 0; c <= headerCells.LastCellNum; c++)
                {
                    var cell = headerCells.GetCell(c);
                    if (cell == null) continue;
                    string h = (cell.ToString() ?? StringTable.GetString14()).Trim();
                    if (!string.IsNullOrEmpty(h) && !colMap.ContainsKey(h)) colMap[h] = c;
                }

                string targetKeyField = ResolveMatchColumn(st, sourceKeyName);
                // Sheets whose resolved key column is not in the file's header row are left
                // untouched.
                if (!colMap.TryGetValue(targetKeyField, out int keyCol)) continue;

                // Unlike the merge, write-back pairs each target sheet with one reference sheet and
                // uses only that sheet's rows: the sheet of the same name, else the first loose name
                // match (SheetNamesMatch).
                var refMatch = refTables.FirstOrDefault(t => t != null && string.Equals(t.SheetName?.Trim(), st.SheetName.Trim(), StringComparison.OrdinalIgnoreCase))
                    ?? refTables.FirstOrDefault(t => t != null && !string.IsNullOrEmpty(t.SheetName) && SheetNamesMatch(t.SheetName, st.SheetName));
                if (refMatch == null) continue;

                // Keys are normalised as in the merge, and only the paired reference sheet is
                // indexed, so the first row per key within that sheet wins.
                string refKeyField = ResolveMatchColumn(refMatch, refKeyName);
                var refIndex = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                foreach (var referenceRow in refMatch.Rows)
                {
                    if (!referenceRow.TryGetValue(refKeyField, out string v0)) continue;
                    string key = (v0 ?? StringTable.GetString14()).Trim().ToUpperInvariant(); if (key.Length == 0) continue;
                    if (!refIndex.ContainsKey(key)) refIndex[key] = referenceRow;
                }

                // Columns to fill are reference headers that also exist in the target sheet, minus
                // infrastructure columns and the reference key column itself.
                var fillPairs = new List<Tuple<string, int>>();
                foreach (string h in refMatch.Headers)
                {
                    if (string.IsNullOrEmpty(h)) continue;
                    if (IsInfrastructureLabel(h)) continue;
                    if (string.Equals(h, refKeyField, StringComparison.OrdinalIgnoreCase)) continue;
                    if (!colMap.TryGetValue(h, out int col)) continue;
                    fillPairs.Add(new Tuple<string, int>(h, col));
                }
                if (fillPairs.Count == 0) continue;

                // Walks every row below the header; rows without a key cell text or without a
                // reference match are left alone.
                for (int r = headerRow + 1; r <= sheet.LastRowNum; r++)
                {
                    var row = sheet.GetRow(r);
                    if (row == null) continue;
                    var keyCell = row.GetCell(keyCol);
                    string rawKey = (keyCell?.ToString() ?? StringTable.GetString14()).Trim();
                    if (string.IsNullOrEmpty(rawKey)) continue;
                    Dictionary<string, string> referenceRow;
                    if (!refIndex.TryGetValue(rawKey.ToUpperInvariant(), out referenceRow)) continue;

                    foreach (var fp in fillPairs)
                    {
                        string rv;
                        // Unlike the merge, a field missing from the reference row writes the
                        // GetString14 value here, unless keep-existing protects a non-blank cell.
                        if (!referenceRow.TryGetValue(fp.Item1, out rv)) rv = StringTable.GetString14();
                        // Missing cells are created; every value is written as a text cell,
                        // whatever type the cell had before.
                        var cell = row.GetCell(fp.Item2) ?? row.CreateCell(fp.Item2);
                        string cur = cell.ToString() ?? StringTable.GetString14();
                        if (fillBlanksOnly && !string.IsNullOrWhiteSpace(cur)) continue;
                        cell.SetCellValue(rv ?? StringTable.GetString14());
                    }
                }
            }

            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }

        /// <summary>
        /// Matches names exactly after trimming (ignoring case), then again with GetString39 and
        /// GetString197 text removed, and finally when either cleaned name contains the other. This
        /// last step is case-sensitive: "Parts" matches "Parts 2" but not "parts 2".
        /// </summary>
        private static bool SheetNamesMatch(string sheetName, string filter)
        {
            if (string.IsNullOrEmpty(sheetName) || string.IsNullOrEmpty(filter)) return false;
            sheetName = sheetName.Trim();
            filter = filter.Trim();
            if (string.Equals(sheetName, filter, StringComparison.OrdinalIgnoreCase)) return true;

            string a = sheetName.Replace(StringTable.GetString39(), StringTable.GetString14()).Replace(StringTable.GetString197(), StringTable.GetString14());
            string b = filter.Replace(StringTable.GetString39(), StringTable.GetString14()).Replace(StringTable.GetString197(), StringTable.GetString14());
            if (string.Equals(a, b, StringComparison.OrdinalIgnoreCase)) return true;
            return a.Contains(b) || b.Contains(a);
        }

        // ============ Help / misc ============
        private void OpenLink(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Opens the link through the shell; launch errors are ignored, and marking the event
            // handled stops the page from navigating itself.
            try { Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true }); }
            catch { }
            e.Handled = true;
        }

        private void ClearHistory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears stored and shown history and the combo selections; loaded tables, the
                // last file paths and any result stay as they are, and errors are ignored.
                RecentPaths.ClearRecentPaths();
                refHistory.Clear();
                sourceHistory.Clear();
                RefFileCombo.SelectedIndex = -1;
                SourceFileCombo.SelectedIndex = -1;
            }
            catch { }
        }

        private void ShowFollowUs(object sender, RoutedEventArgs e)
        {
            // Shown modally, so the page waits until the window closes.
            new FollowUsWindow().ShowDialog();
        }
    }
}
