/*
 * Reads a list of part names from a spreadsheet or from pasted clipboard text, finds files with
 * matching names under a source folder tree, and copies, overwrites or moves them into one output
 * folder, showing one result column per chosen format. For spreadsheets, ReadBomKeysFromExcel
 * picks a sheet, its header row and its key column; pasted text is parsed by BomTableReader and
 * kept in _pastedBomNames behind a special entry in the BOM combo. StartButton_Click checks the
 * inputs and runs RunGather on a worker thread. RunGather builds a stem-to-paths index once with
 * ScanFiles and then matches every key against every ticked format. FinishGather then fills _rows
 * and rebuilds the grid columns on the UI thread. Nine format boxes, a select-all box and a custom
 * suffix box decide both which extensions are scanned and which columns appear, and guard flags
 * stop their change handlers from feeding back into each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using App.Imaging;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Strings;

// ============================================================
// 分门别类（GatherPage.cs）：按 BOM 表把源头文件夹中的文件收集到目标文件夹。
// 逻辑：读 BOM 表 → 扫描源头建文件名索引 → 逐行按勾选格式匹配 → 复制 / 覆盖 / 移动。
// ============================================================

namespace BomCheck
{
    public partial class GatherPage : UserControl
    {
        /// <summary>
        /// A new source is created at the start of each run; RunGather checks it before each key
        /// and leaves its loop once cancellation is requested, keeping the rows built so far.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// While set, a second Start click only shows a message. It is set before the worker starts
        /// and cleared in StartButton_Click's finally block, so it is released even when the run
        /// throws.
        /// </summary>
        private bool _isRunning;                 // 收集任务进行中
        /// <summary>
        /// These three flags break the feedback between OnSelectAllChanged and
        /// OnExtensionCheckChanged: each handler returns early while one of them is set, so writing
        /// a box from code never starts a second round of writes.
        /// </summary>
        private bool _applyingSelectAll;         // 全选联动写入各项期间为 true
        private bool _suppressInputChanged;      // 各项联动回写全选框期间为 true
        private bool _loadingFormats;            // 读取已保存勾选期间为 true
        private bool _closingHooked;             // 已订阅所在窗口的 Closing
        /// <summary>
        /// Non-null means a pasted list is active. RefreshInputHistoryLists puts the paste entry
        /// back into the BOM history while it is set. StartButton_Click uses the list only when the
        /// BOM combo text equals that entry.
        /// </summary>
        private List<string> _pastedBomNames;    // 剪贴板粘贴得到的 BOM 文件名
        private const string PasteBomLabel = "剪贴板粘贴";
        /// <summary>
        /// Nine entries built once in the static constructor; entry i belongs to
        /// ExtensionGroup(i+1)CheckBox, and the constructor's caption loop and GetPresetTargets
        /// both depend on that order.
        /// </summary>
        private static readonly PresetTarget[] Presets;
        /// <summary>
        /// Bound as resultsGrid's ItemsSource, so it is replaced only on the UI thread: directly in
        /// the paste handler and through Dispatcher.Invoke in FinishGather.
        /// </summary>
        private readonly ObservableCollection<GatherRow> _rows = new ObservableCollection<GatherRow>();
        // 输入历史：源头 / 目标 / BOM 表下拉数据源
        private readonly ObservableCollection<string> _srcHistory = new ObservableCollection<string>();
        private readonly ObservableCollection<string> _dstHistory = new ObservableCollection<string>();
        private readonly ObservableCollection<string> _bomHistory = new ObservableCollection<string>();
        // 当前结果表的格式列
        private List<string> _headers = new List<string>();

        static GatherPage()
        {
            var presets = new PresetTarget[9];
            var preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString343());
            preset.SetExtensions(new[] { StringTable.GetString306() });
            presets[0] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString344());
            preset.SetExtensions(new[] { StringTable.GetString307() });
            presets[1] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString345());
            preset.SetExtensions(new[] { StringTable.GetString308() });
            presets[2] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString346());
            preset.SetExtensions(new[] { StringTable.GetString122() });
            presets[3] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString347());
            preset.SetExtensions(new[] { StringTable.GetString310(), StringTable.GetString309() });
            presets[4] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString348());
            preset.SetExtensions(new[] { StringTable.GetString311(), StringTable.GetString312() });
            presets[5] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString349());
            preset.SetExtensions(new[] { StringTable.GetString313(), StringTable.GetString314() });
            presets[6] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString350());
            preset.SetExtensions(new[] { StringTable.GetString315(), StringTable.GetString316() });
            presets[7] = preset;
            preset = new PresetTarget();
            preset.SetLabel(StringTable.GetString351());
            preset.SetExtensions(new[] { StringTable.GetString317(), StringTable.GetString318(), StringTable.GetString319() });
            presets[8] = preset;
            Presets = presets;
        }

        public GatherPage()
        {
            // Must run first so the named controls exist before any of the lines below use them.
            InitializeComponent();
            resultsGrid.ItemsSource = _rows;
            // Each format box is captioned with its preset's label, the header of its result column.
            CheckBox[] formatBoxes = { ExtensionGroup1CheckBox, ExtensionGroup2CheckBox, ExtensionGroup3CheckBox, ExtensionGroup4CheckBox, ExtensionGroup5CheckBox, ExtensionGroup6CheckBox, ExtensionGroup7CheckBox, ExtensionGroup8CheckBox, ExtensionGroup9CheckBox };
            // Relies on formatBoxes and Presets having the same nine-entry order; a tenth box
            // without a tenth preset would throw here.
            for (int i = 0; i < formatBoxes.Length; i++) formatBoxes[i].Content = Presets[i].GetLabel();
            // Both events go to one handler, which reads IsChecked itself rather than telling the
            // two cases apart.
            this.selectAllCheckBox.Checked += OnSelectAllChanged;
            this.selectAllCheckBox.Unchecked += OnSelectAllChanged;
            // Fills the combos from stored history before LoadFormatSettings sets the ticks, so a
            // page opens with the last paths and formats already chosen.
            RefreshInputHistory();
            LoadFormatSettings();
            // The parent window is not looked up here; OnLoaded does it once the page sits in a
            // window and hooks Closing there.
            this.Loaded += OnLoaded;
            this.PreviewKeyDown += OnPreviewKeyDown; // Ctrl+V 粘贴剪贴板作 BOM 表
        }

        /// <summary>按显示值选中组合框项。</summary>
        private void SelectItemByValue(ComboBox cb, string val)
        {
            // A null combo or an empty value leaves the selection as it is, and so does a value
            // that matches no item. Items are compared by ToString with an exact, case-sensitive
            // comparison, and the first match wins.
            if (cb == null || string.IsNullOrEmpty(val)) return;
            for (int i = 0; i < cb.Items.Count; i++)
                if (cb.Items[i]?.ToString() == val) { cb.SelectedIndex = i; return; }
        }

        // ================== 输入历史 ==================
        private void RefreshInputHistory()
        {
            // The lists are refilled before being assigned, so each combo's first item is the most
            // recent path when the selection below is made.
            RefreshInputHistoryLists();
            sourceFolderCombo.ItemsSource = _srcHistory;
            outputFolderCombo.ItemsSource = _dstHistory;
            bomFileCombo.ItemsSource = _bomHistory;
            if (_srcHistory.Count > 0) SelectItemByValue(sourceFolderCombo, _srcHistory[0]);       // 有历史默认选中最近一条
            if (_dstHistory.Count > 0) SelectItemByValue(outputFolderCombo, _dstHistory[0]);
            if (_bomHistory.Count > 0) SelectItemByValue(bomFileCombo, _bomHistory[0]);
        }

        private void RefreshInputHistoryLists()
        {
            // The displayed texts are read before the lists are cleared and written back after
            // they are rebuilt, so a path the user typed but has not saved survives the refresh.
            string src = sourceFolderCombo?.Text, dst = outputFolderCombo?.Text, bom = bomFileCombo?.Text;
            _srcHistory.Clear();
            // Each of the three StringTable keys selects a separate history in RecentPaths; the
            // Save*History methods below write under the same keys.
            foreach (var v in RecentPaths.GetRecentPaths(StringTable.GetString283())) _srcHistory.Add(v);
            _dstHistory.Clear();
            foreach (var v in RecentPaths.GetRecentPaths(StringTable.GetString284())) _dstHistory.Add(v);
            _bomHistory.Clear();
            foreach (var v in RecentPaths.GetRecentPaths(StringTable.GetString285())) _bomHistory.Add(v);
            // The paste entry stays while a pasted list is held, and each combo keeps the text it
            // showed. Callers that want a specific value call SelectItemByValue afterwards.
            if (_pastedBomNames != null) _bomHistory.Insert(0, StringTable.GetString289());
            if (sourceFolderCombo != null) sourceFolderCombo.Text = src;
            if (outputFolderCombo != null) outputFolderCombo.Text = dst;
            if (bomFileCombo != null) bomFileCombo.Text = bom;
        }

        /// <summary>
        /// Stores the path, then rebuilds all three lists. The combos keep their text, so callers
        /// that want the new path shown select it afterwards.
        /// </summary>
        private void SaveSourceHistory(string v)
        {
            RecentPaths.AddRecentPath(StringTable.GetString283(), v);
            RefreshInputHistoryLists();
        }

        /// <summary>
        /// Same pattern as SaveSourceHistory, for the output folder history.
        /// </summary>
        private void SaveTargetHistory(string v)
        {
            RecentPaths.AddRecentPath(StringTable.GetString284(), v);
            RefreshInputHistoryLists();
        }

        /// <summary>
        /// Same pattern as SaveSourceHistory, for the BOM history. Pasted lists never come through
        /// here, because the paste label is not a path.
        /// </summary>
        private void SaveBomHistory(string v)
        {
            RecentPaths.AddRecentPath(StringTable.GetString285(), v);
            RefreshInputHistoryLists();
        }

        private void AddSource_Click(object sender, RoutedEventArgs e)
        {
            // AskFolder's result is treated as cancelled when null, and then nothing is stored.
            string val = AskFolder(sourceFolderCombo.Text, StringTable.GetString286());
            // Saving comes before selecting because the path exists as a combo item only after the
            // list rebuild that saving triggers.
            if (val != null) { SaveSourceHistory(val); SelectItemByValue(sourceFolderCombo, val); }
        }

        private void AddOutput_Click(object sender, RoutedEventArgs e)
        {
            string val = AskFolder(outputFolderCombo.Text, StringTable.GetString287());
            if (val != null) { SaveTargetHistory(val); SelectItemByValue(outputFolderCombo, val); }
        }

        /// <summary>
        /// The owner may be null if the page is not yet in a window; it is passed on as is.
        /// </summary>
        private string AskFolder(string initial, string title)
        {
            Window owner = Window.GetWindow(this);
            return ShellFolderPicker.PickFolder(owner, initial, title);
        }

        private void BrowseBomButton_Click(object sender, RoutedEventArgs e)
        {
            // —— 浏览文件 —— 选中 BOM 表文件
            var dlg = new OpenFileDialog { Filter = StringTable.GetString17(), Title = StringTable.GetString288() };
            // 初始 = 源头文件夹；有上次记录优先预选
            if (!string.IsNullOrWhiteSpace(sourceFolderCombo.Text) && Directory.Exists(sourceFolderCombo.Text))
                dlg.InitialDirectory = sourceFolderCombo.Text;
            // The previous file is preselected only if it still exists. Assigning FileName is
            // wrapped in try, so a value the dialog rejects just leaves the dialog without a
            // preselection.
            if (!string.IsNullOrWhiteSpace(bomFileCombo.Text) && File.Exists(bomFileCombo.Text))
            {
                try { dlg.FileName = bomFileCombo.Text; } catch { }
            }
            if (dlg.ShowDialog() == true)
            {
                // Only a chosen file replaces the pasted list; a cancelled dialog keeps it.
                ClearPastedBom();
                // Same save-then-select order as AddSource_Click, after the paste entry has been
                // removed.
                SaveBomHistory(dlg.FileName);
                SelectItemByValue(bomFileCombo, dlg.FileName);
            }
        }

        private void ClearPastedBom()
        {
            _pastedBomNames = null;
            // Walks backwards so that RemoveAt does not shift items that have not been visited
            // yet. Every copy of the paste entry is removed, compared case-insensitively.
            for (int i = _bomHistory.Count - 1; i >= 0; i--)
                if (string.Equals(_bomHistory[i], StringTable.GetString289(), StringComparison.OrdinalIgnoreCase))
                    _bomHistory.RemoveAt(i);
        }

        private void PasteBomButton_Click(object sender, RoutedEventArgs e)
        {
            // —— 剪贴板粘贴 —— 读剪贴板文本(Unicode / CSV)作 BOM 表解析输入
            try
            {
                // Default text used when neither clipboard read below succeeds.
                string text = StringTable.GetString14();
                // Unicode text is tried first. Clipboard exceptions are swallowed, so a clipboard
                // held by another program counts the same as an empty one.
                try { text = Clipboard.GetText(TextDataFormat.UnicodeText); } catch { }
                if (string.IsNullOrWhiteSpace(text))
                {
                    // The CSV format is read only when the Unicode text was missing or
                    // whitespace-only.
                    try { text = Clipboard.GetText(TextDataFormat.CommaSeparatedValue); } catch { }
                }
                if (string.IsNullOrWhiteSpace(text))
                {
                    MessageBox.Show(StringTable.GetString115(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // The paste label is passed as the source name of the parsed table.
                var t = BomTableReader.ReadFromText(text, StringTable.GetString289());
                // A missing table, zero rows or any Error text counts as failure. The message
                // shows the reader's Error when it has one and a generic StringTable message
                // otherwise.
                if (t == null || t.Rows.Count == 0 || !string.IsNullOrEmpty(t.Error))
                {
                    MessageBox.Show(string.IsNullOrEmpty(t?.Error) ? StringTable.GetString290() : t.Error, StringTable.GetString291(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                int keyIdx = t.KeyColumnIndex;
                string keyName = t.KeyColumnName;
                // A key column index outside the headers falls back to the first column. keyName
                // is used only in the empty-result warning at the end.
                if (keyIdx < 0 || keyIdx >= t.Headers.Count)
                {
                    keyIdx = 0;
                    keyName = t.Headers.Count > 0 ? t.Headers[0] : StringTable.GetString14();
                }
                // 取 BOM 关键码列 → 每行文件名
                var names = new List<string>();
                // Protects the case of a table with no headers: keyIdx is then 0 while
                // Headers.Count is 0, the loop is skipped, names stays empty and the warning at
                // the end is shown.
                if (keyIdx < t.Headers.Count)
                {
                    string keyHeader = t.Headers[keyIdx];
                    foreach (var dr in t.Rows)
                    {
                        string v;
                        // Rows without the key header are skipped. Values are trimmed and blanks
                        // are dropped. Duplicates are kept here and removed only when a run
                        // starts.
                        if (dr.TryGetValue(keyHeader, out v)) { string n = (v ?? StringTable.GetString14()).Trim(); if (!string.IsNullOrEmpty(n)) names.Add(n); }
                    }
                }
                // 下拉显示「剪贴板粘贴」虚拟路径
                ClearPastedBom();
                // ClearPastedBom on the line before has already removed any earlier paste entry,
                // so exactly one entry is in the list after the insert below.
                _pastedBomNames = names;
                _bomHistory.Insert(0, StringTable.GetString289());
                // Selecting the entry makes the combo text equal the paste label, which is the
                // condition StartButton_Click checks before using _pastedBomNames.
                SelectItemByValue(bomFileCombo, StringTable.GetString289());
                // The grid is replaced with a preview: one row per name and a pending cell for
                // every column that the current ticks would produce.
                _rows.Clear();
                int seq = 0;
                // The labels come from the current ticks plus the custom suffixes, and are stored
                // in _headers so that CSV export and copy use the same columns as the preview.
                var idxLabels = GetPresetTargets().Select(p => p.GetLabel()).ToList();
                _headers = idxLabels;
                foreach (string name in names)
                {
                    var gr = new GatherRow { Seq = ++seq, FileName = name, RowState = StringTable.GetString280() };
                    gr.Cells = new Dictionary<string, GatherCell>(StringComparer.OrdinalIgnoreCase);
                    foreach (string lab in idxLabels)
                        gr.Cells[lab] = new GatherCell { Label = lab, StatusText = StringTable.GetString292(), State = StringTable.GetString280() };
                    _rows.Add(gr);
                }
                BuildDataGridColumns(idxLabels);
                // The paste stays active even when it produced no names, so the grid is empty and
                // a later Start run stops at its no-keys check.
                if (names.Count == 0) MessageBox.Show(StringTable.GetString293() + keyName + StringTable.GetString294(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                // Catches any other failure during parsing or grid building; the earlier state may
                // already be partly replaced by then.
                MessageBox.Show(StringTable.GetString295() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl alone triggers this. Ctrl+Shift+V and other combinations pass through. As
            // a preview handler on the page, it takes Ctrl+V before a text box receives it; the
            // source, target and custom-suffix fields keep their own paste.
            if (e.OriginalSource is TextBox && !bomFileCombo.IsKeyboardFocusWithin) return;
            // Keyboard.Modifiers is compared for equality, so Ctrl must be the only modifier held.
            if (e.Key == Key.V && Keyboard.Modifiers == ModifierKeys.Control)
            {
                // Reuses the button handler, so a keyboard paste shows the same messages and
                // builds the same preview as a click.
                PasteBomButton_Click(sender, e);
                // Marking the event handled stops the editable combo's own text box from also
                // inserting the clipboard text.
                e.Handled = true;
            }
        }

        private void BomCombo_PreviewDragOver(object sender, DragEventArgs e)
        {
            // —— 拖入 BOM 表文件 ——
            e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            // Marked handled so that the combo's text box does not replace this effect with its
            // own during the drag.
            e.Handled = true;
        }

        private void BomCombo_PreviewDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0) return;
            // Only the first dropped file is used; any others are ignored.
            string fileName = files[0];
            // BomTableReader decides whether the file type is supported. On a rejected file the
            // current BOM selection and any active paste stay as they were.
            if (!BomTableReader.IsSupported(fileName))
            {
                // 不支持的文件类型 → 提示，不修改已有输入
                MessageBox.Show(StringTable.GetString18() + fileName + StringTable.GetString296(), StringTable.GetString20(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Same order as BrowseBomButton_Click: drop the paste, store the path, then select it.
            ClearPastedBom();
            SaveBomHistory(fileName);
            SelectItemByValue(bomFileCombo, fileName);
        }

        private string GetSrcAddr() { return GetComboText(sourceFolderCombo); }
        private string GetTargetAddr() { return GetComboText(outputFolderCombo); }
        private string GetBomAddr() { return GetComboText(bomFileCombo); }

        /// <summary>
        /// A selected item wins over typed text, and both are trimmed; when there is neither, a
        /// default string is returned. StartButton_Click does not use this and reads the Text
        /// properties directly.
        /// </summary>
        private static string GetComboText(ComboBox cb)
        {
            string sel = cb?.SelectedItem as string;
            if (!string.IsNullOrEmpty(sel)) return sel.Trim();
            if (!string.IsNullOrEmpty(cb?.Text)) return cb.Text.Trim();
            return StringTable.GetString14();
        }
        /// <summary>
        /// Both folder buttons pass the combo's path to ShellLauncher; the BOM button opens the
        /// file itself instead.
        /// </summary>
        private void OpenSourceFolder_Click(object sender, RoutedEventArgs e) { ShellLauncher.OpenContainingFolder(GetSrcAddr()); }
        private void OpenOutputFolder_Click(object sender, RoutedEventArgs e) { ShellLauncher.OpenContainingFolder(GetTargetAddr()); }
        private void OpenBomFolder_Click(object sender, RoutedEventArgs e) { ShellLauncher.OpenFile(GetBomAddr()); }

        private void OnExtensionCheckChanged(object sender, RoutedEventArgs e)
        {
            // —— 勾选联动 —— 任一格式项变化 → 同步全选框；全选联动或读取设置期间跳过
            if (_applyingSelectAll || _loadingFormats) return;
            // True only when all nine boxes are ticked; the custom suffix text has no effect on
            // the select-all box.
            bool want = ExtensionGroup1CheckBox.IsChecked == true && ExtensionGroup2CheckBox.IsChecked == true
                && ExtensionGroup3CheckBox.IsChecked == true && ExtensionGroup4CheckBox.IsChecked == true
                && ExtensionGroup5CheckBox.IsChecked == true && ExtensionGroup6CheckBox.IsChecked == true
                && ExtensionGroup7CheckBox.IsChecked == true && ExtensionGroup8CheckBox.IsChecked == true
                && ExtensionGroup9CheckBox.IsChecked == true;
            // Nothing is written when the boxes already agree, so no extra Checked or Unchecked
            // event is raised.
            if (want == (selectAllCheckBox.IsChecked == true)) return;
            // Stops OnSelectAllChanged from pushing the new value back into the nine boxes.
            // Without it, unticking one of nine ticked boxes would clear select-all, which would
            // then untick the other eight.
            _suppressInputChanged = true;
            try { selectAllCheckBox.IsChecked = want; }
            finally { _suppressInputChanged = false; }
        }

        private void OnSelectAllChanged(object sender, RoutedEventArgs e)
        {
            // —— 全选框 —— 用户勾选/去勾 → 应用于九项
            if (_applyingSelectAll || _loadingFormats || _suppressInputChanged) return;
            // While this is set, any OnExtensionCheckChanged call raised by the nine writes
            // returns at once, so select-all is not recomputed halfway through.
            _applyingSelectAll = true;
            try
            {
                bool all = selectAllCheckBox.IsChecked == true;
                ExtensionGroup1CheckBox.IsChecked = all;
                ExtensionGroup2CheckBox.IsChecked = all;
                ExtensionGroup3CheckBox.IsChecked = all;
                ExtensionGroup4CheckBox.IsChecked = all;
                ExtensionGroup5CheckBox.IsChecked = all;
                ExtensionGroup6CheckBox.IsChecked = all;
                ExtensionGroup7CheckBox.IsChecked = all;
                ExtensionGroup8CheckBox.IsChecked = all;
                ExtensionGroup9CheckBox.IsChecked = all;
            }
            finally { _applyingSelectAll = false; }
        }

        // —— 读取已保存的格式勾选与自定义后缀 ——
        private void LoadFormatSettings()
        {
            _loadingFormats = true;
            try
            {
                // Returns the saved tick keys and the saved custom suffix text together.
                var (savedExts, customExts) = FormatRegistry.LoadSettings();
                // Uses the default, case-sensitive comparer, so a saved key must match the
                // StringTable key exactly to tick its box.
                var keySet = new HashSet<string>(savedExts);
                // Keys 297 to 305 identify the boxes and are separate from the extension strings;
                // SaveFormatSettings writes the same keys in the same box order.
                ExtensionGroup1CheckBox.IsChecked = keySet.Contains(StringTable.GetString297());
                ExtensionGroup2CheckBox.IsChecked = keySet.Contains(StringTable.GetString298());
                ExtensionGroup3CheckBox.IsChecked = keySet.Contains(StringTable.GetString299());
                ExtensionGroup4CheckBox.IsChecked = keySet.Contains(StringTable.GetString300());
                ExtensionGroup5CheckBox.IsChecked = keySet.Contains(StringTable.GetString301());
                ExtensionGroup6CheckBox.IsChecked = keySet.Contains(StringTable.GetString302());
                ExtensionGroup7CheckBox.IsChecked = keySet.Contains(StringTable.GetString303());
                ExtensionGroup8CheckBox.IsChecked = keySet.Contains(StringTable.GetString304());
                ExtensionGroup9CheckBox.IsChecked = keySet.Contains(StringTable.GetString305());
                // Null custom text is replaced by the default string so the text box is never
                // given null.
                patternTextBox.Text = customExts ?? StringTable.GetString14();
            }
            finally { _loadingFormats = false; }
            // Called once after the flag is cleared so the select-all box matches the loaded
            // ticks. The null arguments are fine because the handler never reads them.
            OnExtensionCheckChanged(null, null);
        }

        /// <summary>
        /// Called on window closing and after every run, so the ticks and suffix text are stored
        /// twice on a close that follows a run.
        /// </summary>
        private void SaveFormatSettings()
        {
            var list = new List<string>();
            if (ExtensionGroup1CheckBox.IsChecked == true) list.Add(StringTable.GetString297());
            if (ExtensionGroup2CheckBox.IsChecked == true) list.Add(StringTable.GetString298());
            if (ExtensionGroup3CheckBox.IsChecked == true) list.Add(StringTable.GetString299());
            if (ExtensionGroup4CheckBox.IsChecked == true) list.Add(StringTable.GetString300());
            if (ExtensionGroup5CheckBox.IsChecked == true) list.Add(StringTable.GetString301());
            if (ExtensionGroup6CheckBox.IsChecked == true) list.Add(StringTable.GetString302());
            if (ExtensionGroup7CheckBox.IsChecked == true) list.Add(StringTable.GetString303());
            if (ExtensionGroup8CheckBox.IsChecked == true) list.Add(StringTable.GetString304());
            if (ExtensionGroup9CheckBox.IsChecked == true) list.Add(StringTable.GetString305());
            FormatRegistry.SaveSettings(list.ToArray(), patternTextBox.Text ?? StringTable.GetString14());
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the page re-enters the visual tree; the flag keeps
            // Closing from being subscribed twice. With no window found the flag stays false and a
            // later Loaded tries again.
            if (_closingHooked) return;
            Window window = Window.GetWindow(this);
            if (window != null)
            {
                window.Closing += OnWindowClosing;
                _closingHooked = true;
            }
        }

        private void OnWindowClosing(object sender, CancelEventArgs e)
        {
            // Only saves; the closing is never cancelled.
            SaveFormatSettings();
        }

        // 开始按钮：校验 → 读 BOM → 后台扫描并逐行收集 → 回填结果表
        private async void StartButton_Click(object sender, RoutedEventArgs e)
        {
            // Rejects a second run while one is in progress; the paths below are not read at all
            // in that case.
            if (_isRunning) { MessageBox.Show(StringTable.GetString621(), StringTable.GetString47()); return; }
            string sourceFolder = sourceFolderCombo.Text.Trim();
            string outputFolder = outputFolderCombo.Text.Trim();
            string bomPath = bomFileCombo.Text.Trim();
            // Needs both the paste label in the combo and a held list. A label typed by hand
            // without a paste goes on to the file check below and fails there.
            bool usePasted = string.Equals(bomPath, StringTable.GetString289(), StringComparison.OrdinalIgnoreCase) && _pastedBomNames != null;
            // The source folder must exist, but the output folder only needs a name because it is
            // created further down.
            if (string.IsNullOrEmpty(sourceFolder) || !Directory.Exists(sourceFolder))
            {
                MessageBox.Show(StringTable.GetString622(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (string.IsNullOrEmpty(outputFolder))
            {
                MessageBox.Show(StringTable.GetString623(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!usePasted && (string.IsNullOrEmpty(bomPath) || !File.Exists(bomPath)))
            {
                MessageBox.Show(StringTable.GetString624(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Decides which extensions the scan indexes; presetTargetList further down decides the
            // columns. Both come from the same ticks and suffix box, so every column's extensions
            // are indexed.
            List<string> extensionFilter = GetSelectedExtensions();
            if (extensionFilter.Count == 0)
            {
                MessageBox.Show(StringTable.GetString625(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Copy radio gives mode 628, overwrite radio gives 627, and anything else gives 626,
            // which is treated as a move.
            string mode = copyModeRadio.IsChecked == true ? StringTable.GetString628() : (overwriteModeRadio.IsChecked == true ? StringTable.GetString627() : StringTable.GetString626());
            bool moveFiles = mode == StringTable.GetString626();
            bool overwriteExisting = mode == StringTable.GetString627();
            // Copy and move both rename on a name clash; only overwrite mode writes over an
            // existing target.
            bool renameOnConflict = !overwriteExisting;
            // Succeeds without error when the folder already exists; any failure stops the run
            // before keys are read.
            try { Directory.CreateDirectory(outputFolder); }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString629() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            List<string> bomKeys;
            if (usePasted) bomKeys = _pastedBomNames;
            else
            {
                // Spreadsheet read errors are reported and stop the run before any UI is locked.
                try { bomKeys = ReadBomKeysFromExcel(bomPath); }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetString630() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            // Drops blank keys and removes duplicates case-insensitively, keeping the first
            // spelling in its original order; for example "A1", "a1", " " leaves just "A1".
            bomKeys = bomKeys.Where(k => !string.IsNullOrWhiteSpace(k)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            if (bomKeys.Count == 0)
            {
                MessageBox.Show(StringTable.GetString631(), StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The UI is locked before the first await, and the finally block below always unlocks
            // it.
            _isRunning = true;
            startButton.IsEnabled = false;
            cts = new CancellationTokenSource();
            DateTime startTime = DateTime.Now;
            bool wasCancelled = false;
            // These counters are shared by RunGather on the worker thread and FinishGather on the
            // UI thread. FinishGather reads them only after the worker has finished.
            int copiedCount = 0, overwrittenCount = 0, skippedCount = 0, missingCount = 0, failedCount = 0;
            var jobRows = new List<GatherRow>();
            string modeText = moveFiles ? StringTable.GetString634() : (overwriteExisting ? StringTable.GetString633() : StringTable.GetString632());

            void ShowProgressStart()
            {
                if (progressBar != null)
                {
                    progressBar.Visibility = Visibility.Visible;
                    progressBar.Value = 0;
                }
            }

            // Called from the UI thread, so the bar is shown and reset before the worker starts.
            Dispatcher.Invoke(ShowProgressStart, DispatcherPriority.Background);
            AuditLogger.Write(StringTable.GetString597(), string.Format(StringTable.GetString635(), modeText, bomKeys.Count, extensionFilter.Count, mode, usePasted ? StringTable.GetString636() : bomPath));
            Debug.WriteLine(string.Format(StringTable.GetString637(), bomKeys.Count, extensionFilter.Count, modeText));
            // The columns are fixed here for the whole run; ticking boxes during the run does not
            // change them.
            List<PresetTarget> presetTargetList = GetPresetTargets();
            _headers = presetTargetList.Select(p => p.GetLabel()).ToList();

            // Runs on a thread-pool thread. Its only access to controls is the progress update,
            // which goes through the Dispatcher.
            void RunGather()
            {
                // 单次扫描：建 文件名(无后缀) -> 所有完整路径 多值索引
                var index = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                // One subfolder directly under the source root, named by StringTable, is skipped.
                // ScanFiles compares full paths case-insensitively, so the skip works only when
                // this path is written the same way as DirectoryInfo.FullName.
                var excluded = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { Path.Combine(sourceFolder, StringTable.GetString364()) };
                // The scan runs inside the using scope of the object returned by AuditLogger.Time.
                using (AuditLogger.Time(StringTable.GetString597(), StringTable.GetString598(), string.Concat(StringTable.GetString599(), sourceFolder, StringTable.GetString600(), string.Join(StringTable.GetString39(), extensionFilter))))
                {
                    ScanFiles(sourceFolder, excluded, extensionFilter, index);
                }
                int seq = 0;
                int processed = 0;
                // Keys are processed in their deduplicated order, and row numbers follow that
                // order.
                foreach (string key in bomKeys)
                {
                    if (cts.IsCancellationRequested) break;
                    processed++;
                    // 每 50 行推送一次进度
                    if (processed % 50 == 0 || processed == bomKeys.Count)
                    {
                        double progressValue = bomKeys.Count > 0 ? (double)processed / bomKeys.Count * 0.9 : 0d;
                        // Dispatcher.Invoke blocks the worker until the UI thread has applied the
                        // value.
                        Dispatcher.Invoke(() => { if (progressBar != null) progressBar.Value = progressValue; }, DispatcherPriority.Background);
                    }
                    // Each key gets its own row, with a cell dictionary keyed case-insensitively
                    // by column label.
                    var gr = new GatherRow { Seq = ++seq, FileName = key, Cells = new Dictionary<string, GatherCell>(StringComparer.OrdinalIgnoreCase) };
                    List<string> cands;
                    // Keys are matched against file names without extension, ignoring case. A key
                    // with no indexed file gets an empty list, so every one of its columns becomes
                    // missing.
                    index.TryGetValue(key, out cands);
                    if (cands == null) cands = new List<string>();
                    foreach (PresetTarget target in presetTargetList)
                    {
                        string lab = target.GetLabel();
                        string[] extensions = target.GetExtensions();
                        // Takes the first indexed path whose lower-cased extension is in this
                        // column's list. Other files with the same name and a matching extension
                        // elsewhere in the tree are ignored, and which one comes first depends on
                        // ScanFiles' visiting order.
                        string src = cands.FirstOrDefault(p => extensions.Contains(Path.GetExtension(p).ToLowerInvariant()));
                        // Missing is counted per cell, so one key absent in three columns adds
                        // three.
                        if (string.IsNullOrEmpty(src))
                        {
                            missingCount++;
                            gr.Cells[lab] = new GatherCell { Label = lab, StatusText = StringTable.GetString601(), State = StringTable.GetString277() };
                            continue;
                        }
                        // Files land directly in the output root under their own names; the source
                        // subfolder structure is not kept.
                        string destFile = Path.Combine(outputFolder, Path.GetFileName(src));
                        // In copy or move mode an existing target yields a numbered name. In
                        // overwrite mode the path is returned unchanged.
                        string finalFile = GetUniqueDestPath(destFile, renameOnConflict);
                        // Recorded before the copy, and only in overwrite mode, so the result can
                        // tell an overwrite apart from a first copy.
                        bool existed = overwriteExisting && File.Exists(destFile);
                        try
                        {
                            if (overwriteExisting && File.Exists(finalFile))
                            {
                                // Clears the read-only flag on a target about to be overwritten.
                                // Failures are ignored here; the copy then fails and is reported
                                // through DescribeCopyError.
                                try { var oldFi = new FileInfo(finalFile); if (oldFi.IsReadOnly) { oldFi.IsReadOnly = false; oldFi.Refresh(); } } catch { }
                            }
                            // A move always goes to a name that did not exist when it was checked,
                            // because move mode renames on a clash. Copy passes its overwrite flag
                            // only in overwrite mode.
                            if (moveFiles) File.Move(src, finalFile); else File.Copy(src, finalFile, overwriteExisting);
                            // If the file was written to the plain name, it counts as copied or
                            // overwritten. If it went to a numbered name, the write still
                            // happened, but it is counted in skippedCount and shown with state
                            // 278.
                            if (string.Equals(finalFile, destFile, StringComparison.OrdinalIgnoreCase))
                            {
                                if (overwriteExisting)
                                {
                                    if (existed) overwrittenCount++; else copiedCount++;
                                    gr.Cells[lab] = new GatherCell { Label = lab, StatusText = existed ? StringTable.GetString603() : StringTable.GetString602(), State = existed ? StringTable.GetString276() : StringTable.GetString275(), SourcePath = src, DestPath = finalFile };
                                }
                                else
                                {
                                    copiedCount++;
                                    gr.Cells[lab] = new GatherCell { Label = lab, StatusText = moveFiles ? StringTable.GetString605() : StringTable.GetString604(), State = StringTable.GetString275(), SourcePath = src, DestPath = finalFile };
                                }
                            }
                            else
                            {
                                skippedCount++;
                                gr.Cells[lab] = new GatherCell { Label = lab, StatusText = moveFiles ? StringTable.GetString607() : StringTable.GetString606(), State = StringTable.GetString278(), SourcePath = src, DestPath = finalFile };
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure affects only this cell; the loop goes on to the next
                            // column and key.
                            failedCount++;
                            gr.Cells[lab] = new GatherCell { Label = lab, StatusText = string.Concat(StringTable.GetString608(), DescribeCopyError(ex, finalFile)), State = StringTable.GetString279(), SourcePath = src, DestPath = finalFile };
                        }
                    }
                    // If every cell is missing, the row is state 277. If every cell is 275, 276 or
                    // 278, the row is 275. Any other mix, such as one copied and one missing, or
                    // any failure, gives 609.
                    bool allMissing = gr.Cells.Values.All(c => c.State == StringTable.GetString277());
                    bool allDone = gr.Cells.Values.All(c => c.State == StringTable.GetString275() || c.State == StringTable.GetString276() || c.State == StringTable.GetString278());
                    gr.RowState = allMissing ? StringTable.GetString277() : (allDone ? StringTable.GetString275() : StringTable.GetString609());
                    jobRows.Add(gr);
                }
            }

            void FinishGather()
            {
                // Runs on the UI thread through Dispatcher.Invoke and replaces any preview rows
                // with the run's rows.
                _rows.Clear();
                foreach (GatherRow row in jobRows) _rows.Add(row);
                // The columns are rebuilt from the labels fixed at run start, so they match the
                // cells the rows hold.
                BuildDataGridColumns(_headers);
                if (statusText != null)
                {
                    var sb = new StringBuilder();
                    sb.Append(StringTable.GetString610()).Append(MainWindow.ElapsedText(startTime));
                    sb.Append(StringTable.GetString611()).Append(jobRows.Count).Append(StringTable.GetString612());
                    // The cancel note is added only when wasCancelled is set, which happens in the
                    // OperationCanceledException handler.
                    if (wasCancelled) sb.Append(StringTable.GetString613());
                    sb.Append(StringTable.GetString614()).Append(copiedCount + overwrittenCount).Append(StringTable.GetString615()).Append(overwrittenCount).Append(StringTable.GetString616()).Append(skippedCount).Append(StringTable.GetString617()).Append(missingCount);
                    if (failedCount > 0) sb.Append(StringTable.GetString618()).Append(failedCount);
                    statusText.Text = sb.ToString();
                }
                if (progressBar != null)
                {
                    progressBar.Visibility = Visibility.Visible;
                    // A cancelled run leaves the bar where its last update put it.
                    if (!wasCancelled) progressBar.Value = 1;
                }
                string cancelNote = wasCancelled ? StringTable.GetString613() : StringTable.GetString14();
                AuditLogger.Write(StringTable.GetString597(), string.Concat(
                    string.Format(StringTable.GetString619(), cancelNote, MainWindow.ElapsedText(startTime), jobRows.Count),
                    string.Format(StringTable.GetString620(), copiedCount + overwrittenCount, overwrittenCount, skippedCount, missingCount, failedCount)));
            }

            try
            {
                // The token is passed to Task.Run as well, so a token already cancelled before the
                // task starts ends the await with OperationCanceledException.
                await Task.Run(RunGather, cts.Token);
            }
            catch (OperationCanceledException)
            {
                wasCancelled = true;
            }
            catch (Exception ex)
            {
                // The message is shown, then the finally block still shows whatever rows were
                // built before the failure.
                MessageBox.Show(StringTable.GetString638() + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Always runs, even after an error, so the grid and status always show the latest
                // counts.
                Dispatcher.Invoke(FinishGather);
                try
                {
                    // Paths are stored after every run, including a failed one. The pasted list is
                    // never stored because the paste label is not a path. Errors here are
                    // swallowed so the UI is still unlocked.
                    SaveSourceHistory(sourceFolder);
                    SaveTargetHistory(outputFolder);
                    if (!usePasted) SaveBomHistory(bomPath);
                    SaveFormatSettings();
                }
                catch { }
                // Cleared last, after the results are shown, so a new run cannot start while
                // FinishGather is still filling the grid.
                _isRunning = false;
                startButton.IsEnabled = true;
                Debug.WriteLine(string.Format(StringTable.GetString639(), bomKeys.Count, modeText, copiedCount, overwrittenCount, skippedCount, missingCount, failedCount, MainWindow.ElapsedText(startTime)));
            }
        }

        // 勾选格式 + 自定义后缀（| 分隔）→ 扫描用的后缀列表
        private List<string> GetSelectedExtensions()
        {
            var list = new List<string>();
            // The extensions for each box must stay the same strings as the matching Presets
            // entry, otherwise a column would look for files the scan never indexed.
            if (ExtensionGroup1CheckBox.IsChecked == true) list.Add(StringTable.GetString306());
            if (ExtensionGroup2CheckBox.IsChecked == true) list.Add(StringTable.GetString307());
            if (ExtensionGroup3CheckBox.IsChecked == true) list.Add(StringTable.GetString308());
            if (ExtensionGroup4CheckBox.IsChecked == true) list.Add(StringTable.GetString122());
            if (ExtensionGroup5CheckBox.IsChecked == true)
            {
                list.Add(StringTable.GetString309());
                list.Add(StringTable.GetString310());
            }
            if (ExtensionGroup6CheckBox.IsChecked == true)
            {
                list.Add(StringTable.GetString311());
                list.Add(StringTable.GetString312());
            }
            if (ExtensionGroup7CheckBox.IsChecked == true)
            {
                list.Add(StringTable.GetString313());
                list.Add(StringTable.GetString314());
            }
            if (ExtensionGroup8CheckBox.IsChecked == true)
            {
                list.Add(StringTable.GetString315());
                list.Add(StringTable.GetString316());
            }
            if (ExtensionGroup9CheckBox.IsChecked == true)
            {
                list.Add(StringTable.GetString317());
                list.Add(StringTable.GetString318());
                list.Add(StringTable.GetString319());
            }
            // Splits the custom text on '|'. Parts made only of spaces survive the split and are
            // dropped after trimming; for example "A|  |b" gives two suffixes.
            string[] parts = (patternTextBox.Text ?? StringTable.GetString14()).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                string ext = part.Trim().ToLowerInvariant();
                if (string.IsNullOrEmpty(ext)) continue;
                // Adds the StringTable prefix only when the suffix does not already start with it,
                // so typing it or not gives the same result.
                if (!ext.StartsWith(StringTable.GetString320())) ext = StringTable.GetString320() + ext;
                list.Add(ext);
            }
            // Duplicates are removed with an exact comparison, so a custom suffix equal to a
            // ticked preset's extension is scanned once.
            return list.Distinct().ToList();
        }

        // 勾选格式 + 自定义后缀 → 结果表的格式列
        private List<PresetTarget> GetPresetTargets()
        {
            // Presets are added in box order, so the columns always appear in that order with
            // custom suffixes after them.
            var list = new List<PresetTarget>();
            if (ExtensionGroup1CheckBox.IsChecked == true) list.Add(Presets[0]);
            if (ExtensionGroup2CheckBox.IsChecked == true) list.Add(Presets[1]);
            if (ExtensionGroup3CheckBox.IsChecked == true) list.Add(Presets[2]);
            if (ExtensionGroup4CheckBox.IsChecked == true) list.Add(Presets[3]);
            if (ExtensionGroup5CheckBox.IsChecked == true) list.Add(Presets[4]);
            if (ExtensionGroup6CheckBox.IsChecked == true) list.Add(Presets[5]);
            if (ExtensionGroup7CheckBox.IsChecked == true) list.Add(Presets[6]);
            if (ExtensionGroup8CheckBox.IsChecked == true) list.Add(Presets[7]);
            if (ExtensionGroup9CheckBox.IsChecked == true) list.Add(Presets[8]);
            // Parses the suffix text exactly as GetSelectedExtensions does, so each custom
            // column's extension is also in the scan list.
            string[] parts = (patternTextBox.Text ?? StringTable.GetString14()).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                string ext = part.Trim().ToLowerInvariant();
                if (string.IsNullOrEmpty(ext)) continue;
                if (!ext.StartsWith(StringTable.GetString320())) ext = StringTable.GetString320() + ext;
                var custom = new PresetTarget();
                // Leading dots are stripped and the rest is upper-cased, so ".step" becomes the
                // column label "STEP".
                custom.SetLabel(ext.TrimStart('.').ToUpperInvariant());
                custom.SetExtensions(new[] { ext });
                list.Add(custom);
            }
            return list;
        }

        private void BuildDataGridColumns(List<string> labels)
        {
            // Does nothing if called before the grid exists.
            if (resultsGrid == null) return;
            // Clearing first keeps repeated runs or pastes from adding the format columns twice.
            resultsGrid.Columns.Clear();
            // The two fixed columns, sequence and file name, bind by property paths taken from
            // StringTable and come before every format column.
            resultsGrid.Columns.Add(new DataGridTextColumn { Header = StringTable.GetString238(), Binding = new Binding(StringTable.GetString76()), Width = new DataGridLength(48) });
            resultsGrid.Columns.Add(new DataGridTextColumn { Header = StringTable.GetString321(), Binding = new Binding(StringTable.GetString272()), Width = new DataGridLength(1, DataGridLengthUnitType.Star) });
            if (labels != null)
            {
                foreach (string label in labels) resultsGrid.Columns.Add(CreateStatusColumn(label));
            }
        }

        private DataGridTemplateColumn CreateStatusColumn(string label)
        {
            // Star width shares the remaining space equally among format columns, none narrower
            // than 64.
            var column = new DataGridTemplateColumn { Header = label, MinWidth = 64, Width = new DataGridLength(1, DataGridLengthUnitType.Star) };
            var border = new FrameworkElementFactory(typeof(Border));
            // Bindings without a path hand the whole row to the converter, and the label passed as
            // ConverterParameter tells it which cell to use.
            border.SetBinding(Border.BackgroundProperty, new Binding { Converter = new GatherCellBgConverter(), ConverterParameter = label });
            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
            text.SetValue(FrameworkElement.VerticalAlignmentProperty, System.Windows.VerticalAlignment.Center);
            text.SetValue(TextBlock.FontWeightProperty, FontWeights.SemiBold);
            text.SetBinding(TextBlock.TextProperty, new Binding { Converter = new GatherCellTextConverter(), ConverterParameter = label });
            text.SetBinding(FrameworkElement.ToolTipProperty, new Binding { Converter = new GatherCellTipConverter(), ConverterParameter = label });
            border.AppendChild(text);
            // Built from element factories because the column set is decided at run time, not in
            // markup.
            column.CellTemplate = new DataTemplate { VisualTree = border };
            return column;
        }

        // 非递归遍历源头目录，按后缀收集 文件名(无后缀) -> 完整路径
        private static void ScanFiles(string root, HashSet<string> excludedDirs, List<string> extensions, Dictionary<string, List<string>> index)
        {
            // Walks the tree depth-first with an explicit stack, so a deep tree cannot overflow
            // the call stack.
            var pending = new Stack<DirectoryInfo>();
            pending.Push(new DirectoryInfo(root));
            while (pending.Count > 0)
            {
                DirectoryInfo dir = pending.Pop();
                DirectoryInfo[] subDirs;
                // If a folder's subfolders cannot be listed, the whole folder is skipped,
                // including the files directly in it.
                try { subDirs = dir.GetDirectories(); }
                catch { continue; }
                foreach (DirectoryInfo sub in subDirs)
                {
                    // Only folders matching an excluded full path are skipped, and their whole
                    // subtree with them.
                    if (excludedDirs.Contains(sub.FullName)) continue;
                    pending.Push(sub);
                }
                FileInfo[] files;
                // If the file listing fails, the subfolders already pushed are still scanned.
                try { files = dir.GetFiles(); }
                catch { continue; }
                foreach (FileInfo file in files)
                {
                    // The file extension is lower-cased and must appear exactly in the list.
                    if (!extensions.Contains(file.Extension.ToLowerInvariant())) continue;
                    // Only the last extension is removed, so "a.b.pdf" is indexed under "a.b".
                    string stem = Path.GetFileNameWithoutExtension(file.Name);
                    List<string> paths;
                    // One name can map to many paths, such as the same drawing in two folders or
                    // in two formats.
                    if (!index.TryGetValue(stem, out paths)) index[stem] = paths = new List<string>();
                    paths.Add(file.FullName);
                }
            }
        }

        // 目标已存在且允许改名时，追加序号取得不重名路径
        private static string GetUniqueDestPath(string path, bool rename)
        {
            // An unused path is returned as is in every mode; a clash is returned unchanged when
            // renaming is off.
            if (!File.Exists(path)) return path;
            if (!rename) return path;
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            int n = 1;
            while (true)
            {
                // Tries numbers from 1 upwards in the StringTable name format; if the plain name
                // and number 1 are taken, number 2 is returned, and so on.
                string candidate = Path.Combine(dir, string.Format(StringTable.GetString322(), name, n, ext));
                if (!File.Exists(candidate)) return candidate;
                n++;
            }
        }

        private static string DescribeCopyError(Exception ex, string destPath)
        {
            string typeName = ex.GetType().Name;
            // An access error on a read-only existing target gets its own message; any other
            // access error, or a failure to inspect the target, gets a general one.
            if (ex is UnauthorizedAccessException)
            {
                try
                {
                    var fi = new FileInfo(destPath);
                    if (fi.Exists && fi.IsReadOnly) return StringTable.GetString323();
                }
                catch { }
                return StringTable.GetString324();
            }
            // Checked after the access case; UnauthorizedAccessException is not an IOException, so
            // the two never overlap.
            if (ex is IOException) return StringTable.GetString325();
            // Line breaks are replaced so the text fits in one grid cell, and it is cut to 60
            // characters.
            string message = (ex.Message ?? StringTable.GetString14()).Replace(Environment.NewLine, StringTable.GetString39());
            if (message.Length > 60) message = message.Substring(0, 60);
            return typeName + StringTable.GetString66() + message;
        }

        // 读 Excel BOM：取代码样式值最多的工作表的关键列
        private static List<string> ReadBomKeysFromExcel(string path)
        {
            IWorkbook workbook;
            using (FileStream fs = File.OpenRead(path))
            {
                // A file name ending in the StringTable suffix opens as the older binary format;
                // every other file is read as the newer XML format.
                if (path.EndsWith(StringTable.GetString123(), StringComparison.OrdinalIgnoreCase))
                    workbook = new HSSFWorkbook(fs);
                else
                    workbook = new XSSFWorkbook(fs);
            }
            // Every sheet is read and the one with the most code-like keys wins, with ties going
            // to more keys. Sheets of 40 keys (30 code-like) and 50 keys (30 code-like) give the
            // second.
            var best = new List<string>();
            // Starting at -1 means the first sheet read is always taken, even with zero code-like
            // keys. A workbook with no usable sheet returns an empty list, and Start then reports
            // that there are no keys.
            int bestCodeCount = -1;
            int bestCount = -1;
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                ISheet sheet = workbook.GetSheetAt(s);
                // Sheets that are missing or have no rows are skipped.
                if (sheet == null || sheet.LastRowNum < 0) continue;
                List<string> keys = ReadKeysFromSheet(sheet);
                int codeCount = keys.Count(LooksLikeCode);
                if (codeCount > bestCodeCount || codeCount == bestCodeCount && keys.Count > bestCount)
                {
                    bestCodeCount = codeCount;
                    bestCount = keys.Count;
                    best = keys;
                }
            }
            return best;
        }

        private static List<string> ReadKeysFromSheet(ISheet sheet)
        {
            // Falls back to row 0 when no row looks like a header.
            int headerRow = FindHeaderRow(sheet);
            IRow header = sheet.GetRow(headerRow);
            // An empty header row gives no keys, so the sheet loses to any sheet that has keys.
            if (header == null) return new List<string>();
            int keyCol = FindKeyColumn(sheet, headerRow, header);
            var keys = new List<string>();
            // Reads every row below the header to the sheet's last row. Missing rows and blank
            // cells are skipped, and values are trimmed.
            for (int r = headerRow + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                string value = (row.GetCell(keyCol)?.ToString() ?? StringTable.GetString14()).Trim();
                if (!string.IsNullOrEmpty(value)) keys.Add(value);
            }
            return keys;
        }

        // 前 10 行中命中表头关键词最多的一行（至少 2 个）为表头
        private static int FindHeaderRow(ISheet sheet)
        {
            // Keywords are compared against normalised header text, so they only match if they are
            // lower-case and free of the characters NormalizeHeader removes.
            string[] keywords = new string[]
            {
                StringTable.GetString326(), StringTable.GetString238(), StringTable.GetString31(), StringTable.GetString142(), StringTable.GetString168(),
                StringTable.GetString136(), StringTable.GetString143(), StringTable.GetString144(), StringTable.GetString174(), StringTable.GetString327(),
                StringTable.GetString328(), StringTable.GetString146(), StringTable.GetString153(), StringTable.GetString329(), StringTable.GetString147(),
                StringTable.GetString330(), StringTable.GetString150(), StringTable.GetString159(), StringTable.GetString158(), StringTable.GetString162(),
                StringTable.GetString161(), StringTable.GetString164(), StringTable.GetString137(), StringTable.GetString163(), StringTable.GetString155()
            };
            int bestRow = 0;
            int bestHits = -1;
            // Only rows 0 to 9 are considered.
            int lastRow = Math.Min(sheet.LastRowNum, 9);
            for (int r = 0; r <= lastRow; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                int hits = 0;
                for (int c = 0; c < row.LastCellNum; c++)
                {
                    string text = NormalizeHeader(row.GetCell(c)?.ToString());
                    if (string.IsNullOrEmpty(text)) continue;
                    foreach (string keyword in keywords)
                    {
                        // A cell counts at most once, however many keywords it contains.
                        if (text.Contains(keyword)) { hits++; break; }
                    }
                }
                // The strict comparison keeps the earliest row on ties; rows 2 and 5 with three
                // hits each give row 2.
                if (hits > bestHits)
                {
                    bestHits = hits;
                    bestRow = r;
                }
            }
            // A best row with fewer than two hits is not trusted, and row 0 is used instead.
            return bestHits >= 2 ? bestRow : 0;
        }

        // 先按表头优先级取关键列；无匹配时取代码样式值最多的列
        private static int FindKeyColumn(ISheet sheet, int headerRow, IRow header)
        {
            int bestCol = -1;
            // A header that matches nothing ranks 99, which never beats the starting 99, so it
            // cannot be chosen here. Among equal ranks the leftmost column wins.
            int bestRank = 99;
            for (int c = 0; c < header.LastCellNum; c++)
            {
                string text = NormalizeHeader(header.GetCell(c)?.ToString());
                if (string.IsNullOrEmpty(text)) continue;
                int rank = ClassifyHeader(text);
                if (rank < bestRank)
                {
                    bestRank = rank;
                    bestCol = c;
                }
            }
            if (bestCol >= 0) return bestCol;
            // Without a ranked header, the column with the most code-like values below the header
            // is used. At least two hits are needed, otherwise column 0.
            int fallbackCol = 0;
            int fallbackHits = 0;
            // Only columns up to the header row's last cell are checked, so data further to the
            // right is never considered.
            for (int c = 0; c < header.LastCellNum; c++)
            {
                int hits = 0;
                for (int r = headerRow + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    string value = (row.GetCell(c)?.ToString() ?? StringTable.GetString14()).Trim();
                    if (LooksLikeCode(value)) hits++;
                }
                if (hits > fallbackHits)
                {
                    fallbackHits = hits;
                    fallbackCol = c;
                }
            }
            return fallbackHits >= 2 ? fallbackCol : 0;
        }

        private static bool LooksLikeCode(string value)
        {
            // Values shorter than three characters are never codes, whatever the pattern.
            if (string.IsNullOrEmpty(value) || value.Length < 3) return false;
            // The pattern comes from StringTable and is matched anywhere in the value unless it is
            // anchored itself.
            return Regex.IsMatch(value, StringTable.GetString331());
        }

        // 表头归一：小写，去掉括号、点、斜杠、冒号与空格
        private static string NormalizeHeader(string value)
        {
            // Null or empty input gives the default string, which callers then skip as empty.
            if (string.IsNullOrEmpty(value)) return StringTable.GetString14();
            var sb = new StringBuilder();
            string lower = value.Trim().ToLowerInvariant();
            // Both ASCII and full-width brackets and colons are removed, so "Part No." becomes
            // "partno".
            foreach (char ch in lower)
            {
                switch (ch)
                {
                    case '（':
                    case '）':
                    case '(':
                    case ')':
                    case '[':
                    case ']':
                    case '.':
                    case '/':
                    case '\\':
                    case ':':
                    case '：':
                    case ' ':
                        continue;
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        internal static int ClassifyHeader(string header)
        {
            // Checked in order, so a header containing words of several ranks gets the lowest
            // rank; 99 means none matched. Callers pass already normalised text.
            if (header.Contains(StringTable.GetString142())) return 0;
            if (header.Contains(StringTable.GetString168()) || header.Contains(StringTable.GetString136())) return 1;
            if (header.Contains(StringTable.GetString143())) return 2;
            if (header.Contains(StringTable.GetString144()) || header.Contains(StringTable.GetString174())) return 3;
            if (header.Contains(StringTable.GetString159()) || header.Contains(StringTable.GetString162())
                || header.Contains(StringTable.GetString161()) || header.Contains(StringTable.GetString164())
                || header.Contains(StringTable.GetString137())) return 4;
            return 99;
        }

        private void ExportCsv_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is exported when the grid is empty.
            if (_rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString332(), StringTable.GetString47());
                return;
            }
            var dlg = new SaveFileDialog { Filter = StringTable.GetString333(), FileName = StringTable.GetString334() };
            if (dlg.ShowDialog() != true) return;
            try
            {
                // Uses the labels of the last paste or run, so the CSV columns match the cells
                // those rows were built with.
                List<string> labels = _headers ?? new List<string>();
                var sb = new StringBuilder();
                sb.Append(StringTable.GetString335());
                foreach (string label in labels) sb.Append(StringTable.GetString53() + CsvQuote(label));
                sb.AppendLine();
                foreach (GatherRow row in _rows)
                {
                    // The sequence number is written unquoted, while names and status texts go
                    // through CsvQuote.
                    sb.Append(row.Seq.ToString() + StringTable.GetString53() + CsvQuote(row.FileName));
                    foreach (string label in labels)
                    {
                        GatherCell cell;
                        // A row without a cell for a label gets the default string, so every line
                        // keeps the same number of fields.
                        string text = row.Cells != null && row.Cells.TryGetValue(label, out cell) && cell != null ? cell.StatusText : StringTable.GetString14();
                        sb.Append(StringTable.GetString53() + CsvQuote(text));
                    }
                    sb.AppendLine();
                }
                // Encoding.UTF8 writes a byte-order mark at the start of the file.
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
                MessageBox.Show(StringTable.GetString336() + dlg.FileName, StringTable.GetString56());
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString57() + ex.Message, StringTable.GetString58());
            }
        }

        /// <summary>
        /// Same layout as ExportCsv, but joined with the StringTable separator and without quoting.
        /// </summary>
        private void CopyResults_Click(object sender, RoutedEventArgs e)
        {
            if (_rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString337(), StringTable.GetString47());
                return;
            }
            // Uses _headers for the same reason as ExportCsv, so the copied columns match the
            // rows.
            List<string> labels = _headers ?? new List<string>();
            var sb = new StringBuilder();
            sb.Append(StringTable.GetString338());
            foreach (string label in labels) sb.Append(StringTable.GetString339() + label);
            sb.AppendLine();
            foreach (GatherRow row in _rows)
            {
                sb.Append(row.Seq.ToString() + StringTable.GetString339() + row.FileName);
                foreach (string label in labels)
                {
                    GatherCell cell;
                    string text = row.Cells != null && row.Cells.TryGetValue(label, out cell) && cell != null ? cell.StatusText : StringTable.GetString14();
                    sb.Append(StringTable.GetString339() + text);
                }
                sb.AppendLine();
            }
            try
            {
                // Clipboard errors, such as another program holding it, are reported rather than
                // thrown.
                Clipboard.SetText(sb.ToString());
                MessageBox.Show(StringTable.GetString340(), StringTable.GetString341());
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString70() + ex.Message, StringTable.GetString58());
            }
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the stored history and the pasted list. The results, format ticks and
                // suffix text are left untouched, and any error is swallowed.
                RecentPaths.ClearRecentPaths();
                _srcHistory.Clear();
                _dstHistory.Clear();
                _bomHistory.Clear();
                _pastedBomNames = null;
                sourceFolderCombo.SelectedIndex = -1;
                outputFolderCombo.SelectedIndex = -1;
                bomFileCombo.SelectedIndex = -1;
            }
            catch { }
        }

        private void ClearResults_Click(object sender, RoutedEventArgs e)
        {
            // Only the rows are removed; the columns and _headers stay until the next paste or
            // run.
            _rows.Clear();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Shell execute is needed for a web address to open in its default handler, since
                // newer .NET versions turn it off by default.
                Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            }
            catch { }
            e.Handled = true;
        }

        private void FollowUs_Click(object sender, RoutedEventArgs e)
        {
            new FollowUsWindow().ShowDialog();
        }

        private static string CsvQuote(string value)
        {
            // Wraps the value in one StringTable string and replaces each occurrence of it inside
            // the value with another, so a null value still produces a quoted field.
            return StringTable.GetString72() + (value ?? StringTable.GetString14()).Replace(StringTable.GetString72(), StringTable.GetString73()) + StringTable.GetString72();
        }

        // 一个格式列：显示名 + 对应的后缀
        private class PresetTarget
        {
            /// <summary>
            /// Filled once through the setters and never changed afterwards.
            /// </summary>
            private string _label;
            private string[] _extensions;

            public string GetLabel() { return _label; }
            public void SetLabel(string label) { _label = label; }
            /// <summary>
            /// Returns the stored array itself, so every caller shares the same instance.
            /// </summary>
            public string[] GetExtensions() { return _extensions; }
            public void SetExtensions(string[] extensions) { _extensions = extensions; }
        }
    }
}
