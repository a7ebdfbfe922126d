/*
 * Drives a WPF page that compares two BOM table files. The user picks an old and a new path by
 * dialog, drag-and-drop, history or swap; run_Click reads both with BomTableReader on a worker
 * thread and passes them to BomDiff.Compare. The resulting DiffRow objects go into rows, which is
 * bound to ResultsGrid through a filtered default collection view. The filter value chosen by the
 * filter buttons decides which states are visible, and UpdateResultCount renumbers the visible
 * rows. Path history is kept both in RecentPaths, under one key per side, and in two observable
 * lists bound to the combo boxes. oldTable, newTable and lastResult hold the last successful run
 * until reset_Click clears them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using App.Imaging;
using Strings;

namespace BomCheck
{
    /// <summary>转图核对页面：导入旧版/新版 BOM 表 -> 比对 -> 出差异表(可导出/复制)。</summary>
    public partial class BomComparePage : UserControl
    {
        /// <summary>
        /// Single result list shared by ResultsGrid and the filtered view. It is filled only after
        /// a successful run and emptied by reset_Click. Export and copy read it directly, so they
        /// ignore the active filter.
        /// </summary>
        private readonly ObservableCollection<DiffRow> rows = new ObservableCollection<DiffRow>();
        /// <summary>
        /// Lists bound to LeftPathBox and RightPathBox, with index 0 as the most recent entry. Pick
        /// falls back to that entry when the box has neither a selection nor text.
        /// </summary>
        private readonly ObservableCollection<string> oldHistory = new ObservableCollection<string>();
        private readonly ObservableCollection<string> newHistory = new ObservableCollection<string>();
        /// <summary>
        /// Default view over rows, with FilterFn attached once in the constructor. Each filter
        /// change must call Refresh before the grid and UpdateResultCount see it.
        /// </summary>
        private ICollectionView view;
        /// <summary>
        /// Stays set for the whole of run_Click, so a second click during a comparison returns at
        /// once. The finally block clears it.
        /// </summary>
        private bool busy;
        /// <summary>
        /// Current filter value, compared against the StringTable values that UpdateFilterButtons
        /// also stores as button Tags. It starts as the value mapped to AllFilterButton.
        /// </summary>
        private string filter = StringTable.GetString11();

        /// <summary>
        /// These hold the last successful run only; a failed read leaves the previous values in
        /// place. ShowDetectInfo reads oldTable, and copy_Click reads lastResult.
        /// </summary>
        private BomTable oldTable;
        private BomTable newTable;
        private DiffResult lastResult;

        /// <summary>
        /// The default of true means rows are coloured from the start; the row style triggers bind
        /// to this property.
        /// </summary>
        public static readonly DependencyProperty HighlightOnProperty =
            DependencyProperty.Register(StringTable.GetString75(), typeof(bool), typeof(BomComparePage), new PropertyMetadata(true));

        public bool HighlightOn
        {
            get => (bool)GetValue(HighlightOnProperty);
            set => SetValue(HighlightOnProperty, value);
        }

        public BomComparePage()
        {
            InitializeComponent();
            ResultsGrid.ItemsSource = rows;
            view = CollectionViewSource.GetDefaultView(rows);
            view.Filter = FilterFn;
            LoadHistory();
            // Added, deleted and modified rows are coloured while HighlightOn is true.
            var rowStyle = new Style(typeof(DataGridRow));
            // The binding names this page as Source because a row's own DataContext is its
            // DiffRow. The State condition below has no Source, so it resolves against that
            // DiffRow.
            var highlightOn = new Binding { Path = new PropertyPath(HighlightOnProperty), Source = this };
            // Each pair links one of the State values that FilterFn uses for the added, deleted
            // and modified buttons to a background colour. Each pair gets one MultiDataTrigger
            // that fires only when both of its conditions hold.
            foreach (var (state, color) in new[] { (StringTable.GetString23(), Color.FromRgb(0xE3, 0xF3, 0xE7)), (StringTable.GetString24(), Color.FromRgb(0xFB, 0xE3, 0xE0)), (StringTable.GetString25(), Color.FromRgb(0xFF, 0xF3, 0xCD)) })
            {
                var trigger = new MultiDataTrigger();
                trigger.Conditions.Add(new Condition(highlightOn, true));
                trigger.Conditions.Add(new Condition(new Binding(nameof(DiffRow.State)), state));
                trigger.Setters.Add(new Setter(DataGridRow.BackgroundProperty, new SolidColorBrush(color)));
                rowStyle.Triggers.Add(trigger);
            }
            ResultsGrid.RowStyle = rowStyle;
            // Called here so each filter button gets its Tag, and the button for the initial
            // filter is highlighted before any click.
            UpdateFilterButtons();
        }

        // ---------- 历史 ----------
        private void LoadHistory()
        {
            // Both lists are loaded from RecentPaths before binding, then the newest entry on each
            // side is preselected if there is one.
            FillCombo();
            LeftPathBox.ItemsSource = oldHistory;
            RightPathBox.ItemsSource = newHistory;
            if (oldHistory.Count > 0) SetCombo(LeftPathBox, oldHistory[0]);
            if (newHistory.Count > 0) SetCombo(RightPathBox, newHistory[0]);
        }

        private void FillCombo()
        {
            oldHistory.Clear();
            // The old and new histories use separate RecentPaths keys, StringTable.GetString12 and
            // GetString13, which RememberOld and RememberNew also use.
            foreach (string s in RecentPaths.GetRecentPaths(StringTable.GetString12())) oldHistory.Add(s);
            newHistory.Clear();
            foreach (string s in RecentPaths.GetRecentPaths(StringTable.GetString13())) newHistory.Add(s);
        }

        private void RememberOld(string path)
        {
            // Blank paths are ignored. Otherwise the path is saved to the persistent store and
            // moved to the front of the bound list.
            if (string.IsNullOrWhiteSpace(path)) return;
            RecentPaths.AddRecentPath(StringTable.GetString12(), path);
            InsertHistory(oldHistory, path);
        }

        private void RememberNew(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            RecentPaths.AddRecentPath(StringTable.GetString13(), path);
            InsertHistory(newHistory, path);
        }

        private static void InsertHistory(ObservableCollection<string> col, string path)
        {
            if (col == null || string.IsNullOrWhiteSpace(path)) return;
            // Leading and trailing spaces and trailing backslashes are removed before the
            // duplicate check. The check ignores case, so "D:\bom\a.xlsx " and "d:\BOM\a.xlsx"
            // count as one entry.
            path = path.Trim().TrimEnd('\\');
            // Example: in [X, Y, Z], inserting a path equal to Y ignoring case removes Y and puts
            // the new spelling at index 0, giving [new, X, Z].
            for (int i = 0; i < col.Count; i++)
                if (string.Equals(col[i], path, StringComparison.OrdinalIgnoreCase)) { col.RemoveAt(i); break; }
            col.Insert(0, path);
        }

        private void SetCombo(ComboBox cb, string path)
        {
            if (cb == null || string.IsNullOrEmpty(path)) return;
            // Only an item already in the list can be selected, matched ignoring case; an unknown
            // path leaves the selection unchanged.
            for (int i = 0; i < cb.Items.Count; i++)
                if (string.Equals(cb.Items[i]?.ToString(), path, StringComparison.OrdinalIgnoreCase)) { cb.SelectedIndex = i; return; }
        }

        private string OldPath => Pick(LeftPathBox, oldHistory);
        private string NewPath => Pick(RightPathBox, newHistory);

        /// <summary>
        /// Resolution order is the selected item, then the typed text, then the newest history
        /// entry, then the StringTable.GetString14 value. Callers test the result's Length to
        /// decide whether a path was given.
        /// </summary>
        private static string Pick(ComboBox cb, ObservableCollection<string> col)
        {
            string s = cb?.SelectedItem as string;
            if (!string.IsNullOrEmpty(s)) return s.Trim();
            if (!string.IsNullOrEmpty(cb?.Text)) return cb.Text.Trim();
            return col != null && col.Count > 0 ? col[0] : StringTable.GetString14();
        }

        /// <summary>
        /// Unlike Pick, this reads only the box's Text and has no fallback to history.
        /// </summary>
        private static string Text(ComboBox cb) => (cb?.Text ?? StringTable.GetString14()).Trim();

        private void chooseOld_Click(object sender, RoutedEventArgs e)
        {
            string p = PickBomFile(Text(LeftPathBox), StringTable.GetString15());
            if (p == null) return;
            // RememberOld must run before SetCombo, because SetCombo can only select a path that
            // is already in the bound list.
            RememberOld(p);
            SetCombo(LeftPathBox, p);
        }

        private void chooseNew_Click(object sender, RoutedEventArgs e)
        {
            string p = PickBomFile(Text(RightPathBox), StringTable.GetString16());
            if (p == null) return;
            RememberNew(p);
            SetCombo(RightPathBox, p);
        }

        private void openOldFile_Click(object sender, RoutedEventArgs e) => ShellLauncher.OpenFile(OldPath);
        private void openNewFile_Click(object sender, RoutedEventArgs e) => ShellLauncher.OpenFile(NewPath);

        private string PickBomFile(string init, string title)
        {
            // An existing file is preselected; otherwise the dialog opens in that path's folder if
            // the folder exists. A cancelled dialog returns null, which both callers treat as no
            // choice.
            var dlg = new OpenFileDialog { Filter = StringTable.GetString17(), Title = title, CheckFileExists = true };
            if (!string.IsNullOrWhiteSpace(init))
            {
                // Any exception from setting FileName is discarded, and the dialog then opens
                // without a preselected file.
                if (File.Exists(init)) { try { dlg.FileName = init; } catch { } }
                else if (Directory.Exists(Path.GetDirectoryName(init))) dlg.InitialDirectory = Path.GetDirectoryName(init);
            }
            return dlg.ShowDialog() == true ? dlg.FileName : null;
        }

        private void DragOver(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; any other data gets None.
            e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        private void DropOld(object sender, DragEventArgs e) => DropFile(e, LeftPathBox, RememberOld);
        private void DropNew(object sender, DragEventArgs e) => DropFile(e, RightPathBox, RememberNew);

        private void DropFile(DragEventArgs e, ComboBox cb, Action<string> remember)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0) return;
            // Only the first dropped file is used. An unsupported file is reported and is neither
            // remembered nor selected.
            string p = files[0];
            if (!BomTableReader.IsSupported(p))
            { MessageBox.Show(StringTable.GetString18() + p + StringTable.GetString19(), StringTable.GetString20(), MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            remember(p);
            SetCombo(cb, p);
            e.Handled = true;
        }

        private void swap_Click(object sender, RoutedEventArgs e)
        {
            // Both paths are read before anything changes, because RememberOld and SetCombo alter
            // what OldPath and NewPath would return. Each path is added to the other side's
            // history before it is selected there.
            string o = OldPath, n = NewPath;
            // Nothing happens when both sides are empty. When only one side has a path, it is
            // copied to the other side, and the box it came from keeps its selection.
            if (o.Length == 0 && n.Length == 0) return;
            if (n.Length > 0) RememberOld(n);
            if (o.Length > 0) RememberNew(o);
            if (n.Length > 0) SetCombo(LeftPathBox, n);
            if (o.Length > 0) SetCombo(RightPathBox, o);
        }

        // ---------- 开始核对 ----------
        private async void run_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order: both paths present, each file exists, and the two paths
            // differ ignoring case. Each failure shows its own message and leaves the earlier
            // results on screen.
            if (busy) return;
            string oldPath = OldPath;
            string newPath = NewPath;
            if (oldPath.Length == 0 || newPath.Length == 0)
            { MessageBox.Show(StringTable.GetString583(), StringTable.GetString584(), MessageBoxButton.OK, MessageBoxImage.Information); return; }
            if (!File.Exists(oldPath)) { MessageBox.Show(StringTable.GetString585() + oldPath, StringTable.GetString586(), MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            if (!File.Exists(newPath)) { MessageBox.Show(StringTable.GetString587() + newPath, StringTable.GetString586(), MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            if (string.Equals(oldPath, newPath, StringComparison.OrdinalIgnoreCase))
            { MessageBox.Show(StringTable.GetString588(), StringTable.GetString589(), MessageBoxButton.OK, MessageBoxImage.Information); return; }

            // From here the page is locked by busy, a disabled button and a wait cursor. The
            // finally block undoes all three whatever the outcome.
            busy = true;
            CompareButton.IsEnabled = false;
            DateTime t0 = DateTime.Now;
            StatusText.Text = StringTable.GetString590();
            Mouse.OverrideCursor = Cursors.Wait;
            HideAlert();
            // The bar shows 0.05 before the work starts, 0.6 after the second read, and 1 in
            // finally.
            Dispatcher.Invoke(() => { if (LoadProgressBar != null) { LoadProgressBar.Visibility = Visibility.Visible; LoadProgressBar.Value = 0.05; } }, System.Windows.Threading.DispatcherPriority.Background);
            AuditLogger.Write(StringTable.GetString578(), StringTable.GetString591() + Path.GetFileName(oldPath) + StringTable.GetString592() + Path.GetFileName(newPath));

            try
            {
                (DiffResult result, BomTable o, BomTable n, string err) =
                    await Task.Run<(DiffResult, BomTable, BomTable, string)>(() =>
                    {
                        // This runs on a pool thread and touches no controls directly. Progress
                        // goes through Dispatcher.Invoke, and everything else comes back in the
                        // tuple.
                        BomTable left = null, right = null;
                        string error = StringTable.GetString14();
                        using (AuditLogger.Time(StringTable.GetString578(), StringTable.GetString579(), Path.GetFileName(oldPath)))
                        { left = BomTableReader.Read(oldPath); if (left.Error.Length > 0) error = StringTable.GetString43() + left.Error; }
                        if (error.Length == 0)
                        {
                            using (AuditLogger.Time(StringTable.GetString578(), StringTable.GetString580(), Path.GetFileName(newPath)))
                            { right = BomTableReader.Read(newPath); if (right.Error.Length > 0) error = StringTable.GetString44() + right.Error; }
                            // Dispatcher.Invoke blocks this worker until the UI thread has set the
                            // value.
                            Dispatcher.Invoke(() => { if (LoadProgressBar != null) LoadProgressBar.Value = 0.6; }, System.Windows.Threading.DispatcherPriority.Background);
                            if (error.Length == 0)
                            {
                                using (AuditLogger.Time(StringTable.GetString578(), StringTable.GetString581(), string.Format(StringTable.GetString582(), left.Rows.Count, right.Rows.Count)))
                                {
                                    // The comparison is reached only when both reads report an
                                    // empty Error. Its timing scope also logs the two row counts.
                                    return (BomDiff.Compare(left, right), left, right, StringTable.GetString14());
                                }
                            }
                        }
                        // On the failure path, result is null and error holds the first error, so
                        // the caller must test err before using result.
                        return (null, left, right, error);
                    });

                // On a read error, the grid and stored tables keep their previous contents.
                if (err.Length > 0)
                {
                    MessageBox.Show(err, StringTable.GetString593(), MessageBoxButton.OK, MessageBoxImage.Error);
                    StatusText.Text = StringTable.GetString14();
                    return;
                }
                // State is replaced only after success. oldTable must be set before ShowDetectInfo
                // below, which reads its Confidence.
                oldTable = o;
                newTable = n;
                lastResult = result;
                rows.Clear();
                // Rows are added into the existing collection, so the grid and the view stay bound
                // to the same object.
                foreach (DiffRow r in result.Rows) rows.Add(r);
                UpdateKeyHeader(result);
                UpdateCounts(result);
                // After each run the view switches to the added, deleted and modified filter. The
                // button highlight must be redrawn to match it, which is why UpdateFilterButtons
                // follows.
                filter = StringTable.GetString27();
                UpdateFilterButtons();
                // Refresh must come before UpdateResultCount, which counts and renumbers the rows
                // the view now shows.
                view.Refresh();
                UpdateResultCount();
                StatusText.Text = result.SummaryText;
                ShowDetectInfo(result);
                // The elapsed time is appended after ShowDetectInfo, so any warning display does
                // not overwrite the summary line.
                StatusText.Text += StringTable.GetString594() + MainWindow.ElapsedText(t0) + StringTable.GetString129();
                AuditLogger.Write(StringTable.GetString578(), StringTable.GetString595() + MainWindow.ElapsedText(t0) + StringTable.GetString140() + result.SummaryText);
            }
            catch (Exception ex)
            {
                // Exceptions from the worker are rethrown by await and land here, as do exceptions
                // from updating the page.
                MessageBox.Show(StringTable.GetString596() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
                StatusText.Text = StringTable.GetString14();
            }
            finally
            {
                busy = false;
                CompareButton.IsEnabled = true;
                Mouse.OverrideCursor = null;
                Dispatcher.Invoke(() => { if (LoadProgressBar != null) { LoadProgressBar.Visibility = Visibility.Visible; LoadProgressBar.Value = 1; } }, System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        // ---------- 检测结果提示 ----------
        private void HideAlert()
        {
            if (DetectInfoBorder != null) DetectInfoBorder.Visibility = Visibility.Collapsed;
            if (WarningBorder != null) WarningBorder.Visibility = Visibility.Collapsed;
        }

        private void ShowDetectInfo(DiffResult r)
        {
            // The warning band and the detection notice are separate. HideAlert collapses both at
            // the start of each run, and only this method opens them again.
            if (!string.IsNullOrEmpty(r.Warning))
            {
                WarningText.Text = r.Warning;
                WarningBorder.Visibility = Visibility.Visible;
            }
            // The detection notice appears when the old table's Confidence differs from
            // StringTable.GetString21, or when there is a warning. For example, a warning alone
            // opens both bands.
            if ((oldTable != null && oldTable.Confidence != StringTable.GetString21()) || !string.IsNullOrEmpty(r.Warning))
            {
                DetectInfoText.Text = r.DetectInfoText + StringTable.GetString22();
                DetectInfoBorder.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Only the detection notice is closed; the warning band stays until the next run or reset.
        /// </summary>
        private void alertClose_Click(object sender, RoutedEventArgs e) => DetectInfoBorder.Visibility = Visibility.Collapsed;

        // ---------- 过滤与统计 ----------
        private bool FilterFn(object o)
        {
            // Items that are not DiffRow are hidden. Each of the four single-state filters shows
            // rows with exactly that State. The combined filter shows the three states the row
            // style colours. Any other value, including the one for AllFilterButton, shows every
            // row.
            var r = o as DiffRow;
            if (r == null) return false;
            if (filter == StringTable.GetString23()) return r.State == StringTable.GetString23();
            if (filter == StringTable.GetString24()) return r.State == StringTable.GetString24();
            if (filter == StringTable.GetString25()) return r.State == StringTable.GetString25();
            if (filter == StringTable.GetString26()) return r.State == StringTable.GetString26();
            if (filter == StringTable.GetString27())
                return r.State == StringTable.GetString23() || r.State == StringTable.GetString24() || r.State == StringTable.GetString25();
            return true;
        }

        private void OnFilterChanged(object sender, RoutedEventArgs e)
        {
            if (sender is Button b)
            {
                // A button without a string Tag falls back to the show-all value. The Tag is the
                // key written by UpdateFilterButtons.
                string tag = b.Tag as string ?? StringTable.GetString11();
                filter = tag;
                UpdateFilterButtons();
                view?.Refresh();
                UpdateResultCount();
            }
        }

        private void UpdateFilterButtons()
        {
            Button[] all = { ChangedFilterButton, AllFilterButton, AddedFilterButton, DeletedFilterButton, ModifiedFilterButton, SameFilterButton };
            Dictionary<string, Button> mapping = new Dictionary<string, Button>
            {
                { StringTable.GetString11(), AllFilterButton },
                { StringTable.GetString23(), AddedFilterButton },
                { StringTable.GetString24(), DeletedFilterButton },
                { StringTable.GetString25(), ModifiedFilterButton },
                { StringTable.GetString26(), SameFilterButton },
                { StringTable.GetString27(), ChangedFilterButton }
            };
            // Each button carries its filter value as Tag, which OnFilterChanged reads.
            foreach (var pair in mapping) if (pair.Value != null) pair.Value.Tag = pair.Key;
            foreach (Button x in all)
            {
                if (x == null) continue;
                // Local values are set and then cleared, leaving each button on its style or
                // default brushes. After this, only the selected button gets a local colour.
                x.Background = Brushes.Transparent;
                x.Foreground = Brushes.Black;
                x.ClearValue(Button.BackgroundProperty);
                x.ClearValue(Button.ForegroundProperty);
            }
            // If filter matches no key, every button is left plain.
            if (mapping.TryGetValue(filter, out Button sel) && sel != null)
            {
                sel.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringTable.GetString28()));
                sel.Foreground = Brushes.White;
            }
        }

        private void UpdateResultCount()
        {
            if (RowCountText == null) return;
            // With no results, the count text is blanked. For example, 40 rows with 12 visible are
            // numbered 1 to 12, and GetString30 is formatted with 12, 40 and 28 hidden. With none
            // hidden, GetString29 gets only the total.
            if (rows.Count == 0) { RowCountText.Text = StringTable.GetString14(); return; }
            int n = 0;
            if (view != null)
                foreach (var item in view)
                {
                    n++;
                    // No follows the visible order at the last count, not the row's position in
                    // rows; export writes Seq instead.
                    if (item is DiffRow row) row.No = n;
                }
            int hidden = rows.Count - n;
            RowCountText.Text = hidden > 0 ? string.Format(StringTable.GetString30(), n, rows.Count, hidden) : string.Format(StringTable.GetString29(), rows.Count);
        }

        private void UpdateKeyHeader(DiffResult r)
        {
            if (KeyColumn == null) return;
            // A null result, as passed by reset_Click, or an empty name falls back to
            // StringTable.GetString31.
            string k = r != null ? r.KeyColumnName : StringTable.GetString14();
            KeyColumn.Header = string.IsNullOrEmpty(k) ? StringTable.GetString31() : k;
            // Headers longer than ten characters are cut to ten and given the GetString32 suffix,
            // so a 14-character name shows its first 10.
            KeyColumn.Header = KeyColumn.Header.ToString().Length > 10 ? KeyColumn.Header.ToString().Substring(0, 10) + StringTable.GetString32() : KeyColumn.Header;
        }

        private void UpdateCounts(DiffResult r)
        {
            // The combined button shows the sum of the three changed kinds; for example, 3 added,
            // 2 deleted and 5 modified show 10.
            SetCount(ChangedFilterButton, StringTable.GetString33(), r.CountAdd + r.CountDel + r.CountMod);
            SetCount(AllFilterButton, StringTable.GetString34(), r.CountAll);
            SetCount(AddedFilterButton, StringTable.GetString35(), r.CountAdd);
            SetCount(DeletedFilterButton, StringTable.GetString36(), r.CountDel);
            SetCount(ModifiedFilterButton, StringTable.GetString37(), r.CountMod);
            SetCount(SameFilterButton, StringTable.GetString38(), r.CountSame);
        }

        private void SetCount(Button btn, string title, int n)
        {
            // Content is rewritten on each run as the title, the GetString39 separator and the
            // count.
            if (btn != null) btn.Content = title + StringTable.GetString39() + n;
        }

        private void highlight_Checked(object sender, RoutedEventArgs e)
        {
            // Setting HighlightOn flips the row style trigger condition through its binding.
            HighlightOn = HighlightCheckBox.IsChecked == true;
            view?.Refresh(); // 触发行变色
        }

        private void gridDiff_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Per-cell changes are preferred in the detail text. ChangeText is shown only when
            // JoinCells gives nothing.
            var r = ResultsGrid.SelectedItem as DiffRow;
            if (r == null) return;
            var sb = new StringBuilder();
            sb.AppendLine(StringTable.GetString40() + r.Key);
            if (!string.IsNullOrEmpty(r.Name)) sb.AppendLine(StringTable.GetString41() + r.Name);
            sb.AppendLine(StringTable.GetString42() + r.StatusText);
            string det = JoinCells(r.Cells);
            if (det.Length > 0) sb.AppendLine().AppendLine(det);
            else if (!string.IsNullOrEmpty(r.ChangeText)) sb.AppendLine().AppendLine(r.ChangeText);
            if (!string.IsNullOrEmpty(r.OldSummary)) sb.AppendLine().AppendLine(StringTable.GetString43() + r.OldSummary);
            if (!string.IsNullOrEmpty(r.NewSummary)) sb.AppendLine(StringTable.GetString44() + r.NewSummary);
            MessageBox.Show(sb.ToString(), StringTable.GetString45(), MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>导出差异：不含相同；否则全部(含相同)</summary>
        private void export_Click(object sender, RoutedEventArgs e) => ExportCsv(true);

        private void export_All_Click(object sender, RoutedEventArgs e) => ExportCsv(false);

        private void ExportCsv(bool diffOnly)
        {
            if (rows.Count == 0) { MessageBox.Show(StringTable.GetString46(), StringTable.GetString47()); return; }
            // The differences-only export drops rows whose State is the value mapped to
            // SameFilterButton; the grid's active filter plays no part.
            var list = (diffOnly ? rows.Where(r => r.State != StringTable.GetString26()) : rows).ToList();
            if (list.Count == 0) { MessageBox.Show(StringTable.GetString48(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Information); return; }
            SaveFileDialog dlg = new SaveFileDialog { Filter = StringTable.GetString49(), FileName = diffOnly ? StringTable.GetString51() : StringTable.GetString50() };
            if (dlg.ShowDialog() != true) return;
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine(StringTable.GetString52());
                // Column order is Seq, status text, key, name, old summary, new summary and
                // details. Seq is written unquoted, and the details follow the same
                // cell-or-ChangeText choice as the double-click box.
                foreach (var r in list)
                    sb.AppendLine(string.Join(StringTable.GetString53(), r.Seq, CsvQuote(r.StatusText), CsvQuote(r.Key), CsvQuote(r.Name),
                        CsvQuote(r.OldSummary), CsvQuote(r.NewSummary), CsvQuote(JoinCells(r.Cells).Length > 0 ? JoinCells(r.Cells) : r.ChangeText)));
                // UTF8Encoding(true) writes a byte order mark at the start of the file.
                File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(true));
                MessageBox.Show(StringTable.GetString54() + list.Count + StringTable.GetString55() + dlg.FileName, StringTable.GetString56(), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex) { MessageBox.Show(StringTable.GetString57() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error); }
        }

        /// <summary>复制差异摘要到剪贴板(按状态分组)</summary>
        private void copy_Click(object sender, RoutedEventArgs e)
        {
            if (rows.Count == 0) { MessageBox.Show(StringTable.GetString59(), StringTable.GetString47()); return; }
            // Rows in the same state are left out, as in the differences-only export.
            var list = rows.Where(r => r.State != StringTable.GetString26()).ToList();
            if (list.Count == 0) { MessageBox.Show(StringTable.GetString60(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Information); return; }
            var sb = new StringBuilder();
            sb.AppendLine(StringTable.GetString61());
            sb.AppendLine(lastResult?.SummaryText ?? StringTable.GetString14());
            sb.AppendLine(StringTable.GetString43() + OldPath);
            sb.AppendLine(StringTable.GetString44() + NewPath);
            sb.AppendLine();
            // Groups are ordered by the position of their status text among the deleted, added and
            // modified button titles. A status text not in that array gets index -1 and sorts
            // first, and OrderBy keeps the original order within ties.
            foreach (var g in list.GroupBy(r => r.StatusText).OrderBy(g => Array.IndexOf(new[] { StringTable.GetString36(), StringTable.GetString35(), StringTable.GetString37() }, g.Key)))
            {
                sb.AppendLine(StringTable.GetString62() + g.Key + StringTable.GetString63() + g.Count() + StringTable.GetString64());
                foreach (var r in g)
                    sb.AppendLine(StringTable.GetString65() + r.Key + (string.IsNullOrEmpty(r.Name) ? StringTable.GetString14() : StringTable.GetString39() + r.Name) + (string.IsNullOrEmpty(r.ChangeText) ? StringTable.GetString14() : StringTable.GetString66() + r.ChangeText));
                sb.AppendLine();
            }
            // A clipboard failure is reported in a message box instead of escaping the handler.
            try { Clipboard.SetText(sb.ToString()); MessageBox.Show(StringTable.GetString67() + list.Count + StringTable.GetString68(), StringTable.GetString69(), MessageBoxButton.OK, MessageBoxImage.Information); }
            catch (Exception ex) { MessageBox.Show(StringTable.GetString70() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error); }
        }

        private void reset_Click(object sender, RoutedEventArgs e)
        {
            // Results, last-run state and detection bands are cleared, and the filter returns to
            // show-all. The chosen paths and their history are kept.
            rows.Clear();
            oldTable = null;
            newTable = null;
            lastResult = null;
            StatusText.Text = StringTable.GetString14();
            HideAlert();
            // Any exception while hiding the progress bar is discarded, so the rest of the reset
            // still runs.
            try { LoadProgressBar.Visibility = Visibility.Collapsed; LoadProgressBar.Value = 0; } catch { }
            filter = StringTable.GetString11();
            UpdateFilterButtons();
            UpdateKeyHeader(null);
            view?.Refresh();
            UpdateResultCount();
        }

        private void clearHistory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the persistent store and both bound lists, then deselects both boxes. Any
                // exception is discarded, leaving whatever was already cleared.
                RecentPaths.ClearRecentPaths();
                oldHistory.Clear();
                newHistory.Clear();
                LeftPathBox.SelectedIndex = -1;
                RightPathBox.SelectedIndex = -1;
            }
            catch { }
        }

        // ---------- 关于 & 互动 ----------
        private void link_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // UseShellExecute lets the system's default handler open the link. Failures are
            // ignored, and the event is marked handled either way.
            try { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true }); }
            catch { }
            e.Handled = true;
        }

        private void stickButton_Click(object sender, RoutedEventArgs e)
        {
            // The window is shown modally, so this page waits until it closes.
            new FollowUsWindow().ShowDialog();
        }

        // ---------- 工具 ----------
        private static string JoinCells(List<CellDiff> cells)
        {
            // A null or empty list returns the GetString14 value, and callers test its Length to
            // fall back to ChangeText.
            if (cells == null || cells.Count == 0) return StringTable.GetString14();
            // Added-kind cells show the new text and deleted-kind cells the old text. Any other
            // kind shows old then new, separated by GetString106.
            return string.Join(StringTable.GetString71(), cells.Select(c =>
                c.Kind == StringTable.GetString23() ? c.Col + StringTable.GetString66() + c.NewText :
                c.Kind == StringTable.GetString24() ? c.Col + StringTable.GetString66() + c.OldText :
                c.Col + StringTable.GetString66() + c.OldText + StringTable.GetString106() + c.NewText));
        }

        /// <summary>
        /// Wraps the text in the GetString72 delimiter and replaces each occurrence inside it with
        /// GetString73, keeping the text within one CSV field. Null becomes the GetString14 value.
        /// </summary>
        private static string CsvQuote(string s) => StringTable.GetString72() + (s ?? StringTable.GetString14()).Replace(StringTable.GetString72(), StringTable.GetString73()) + StringTable.GetString72();
    }
}
