/*
 * Row model and three converters for a grid whose columns are keyed by file extension. Each
 * GatherRow maps extensions to GatherCell entries. Each converter receives the row as its value
 * and the column's extension as its parameter, looks up the cell, and returns text, a background
 * brush or a tooltip. A missing row, extension or cell gives an empty string or a transparent
 * brush. GatherCell raises no change events, so edits to a cell, or inside the Cells dictionary,
 * notify nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Strings;

namespace BomCheck
{
    /// <summary>
    /// 表一归集列表数据模型，支持 INotifyPropertyChanged（逐列变色）。
    /// </summary>
    public class GatherCell
    {
        public string Label        { get; set; }
        public string StatusText   { get; set; }
        public string State        { get; set; }
        public string SourcePath   { get; set; }
        public string DestPath     { get; set; }
    }

    public class GatherRow : INotifyPropertyChanged
    {
        private int    _seq;
        private string _fileName;
        private string _rowState;
        /// <summary>
        /// OrdinalIgnoreCase makes ".JPG" and ".jpg" resolve to the same cell.
        /// </summary>
        private Dictionary<string, GatherCell> _cells = new Dictionary<string, GatherCell>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Each setter raises PropertyChanged even when the new value equals the old one.
        /// </summary>
        public int    Seq      { get => _seq;      set { _seq      = value; OnPropertyChanged(); } }
        public string FileName { get => _fileName; set { _fileName = value; OnPropertyChanged(); } }
        public string RowState { get => _rowState; set { _rowState = value; OnPropertyChanged(); } }
        /// <summary>
        /// Replacing the whole dictionary raises a Cells change; adding to or editing the existing
        /// dictionary does not.
        /// </summary>
        public Dictionary<string, GatherCell> Cells { get => _cells; set { _cells = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>根据 row.Cells[ext].StatusText 返回列文本</summary>
    public class GatherCellTextConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value other than a GatherRow, or a non-string parameter, falls through to the
            // empty result.
            var row = value as GatherRow;
            var ext = parameter as string;
            if (row?.Cells != null && ext != null && row.Cells.TryGetValue(ext, out var cell) && cell != null)
                return cell.StatusText ?? StringTable.GetString14();
            return StringTable.GetString14();
        }
        /// <summary>
        /// All three converters are one-way; ConvertBack returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }

    /// <summary>根据 row.Cells[ext].State 返回单元格背景色</summary>
    public class GatherCellBgConverter : System.Windows.Data.IValueConverter
    {
        private static readonly SolidColorBrush GreenBg  = new SolidColorBrush(Color.FromRgb(0xe3, 0xf3, 0xe7));
        private static readonly SolidColorBrush BlueBg   = new SolidColorBrush(Color.FromRgb(0xd6, 0xe4, 0xf0));
        private static readonly SolidColorBrush RedBg    = new SolidColorBrush(Color.FromRgb(0xfb, 0xe3, 0xe0));
        private static readonly SolidColorBrush YellowBg = new SolidColorBrush(Color.FromRgb(0xfb, 0xf0, 0xe1));
        private static readonly SolidColorBrush OrangeBg = new SolidColorBrush(Color.FromRgb(0xfd, 0xeb, 0xd0));
        private static readonly SolidColorBrush GrayBg   = new SolidColorBrush(Color.FromRgb(0xf2, 0xf2, 0xf2));

        /// <summary>
        /// The brushes are frozen once, before first use. Frozen brushes cannot be modified and can
        /// be shared by every cell and across threads.
        /// </summary>
        static GatherCellBgConverter()
        {
            // 静态画刷共享：冻结后可跨线程使用
            GreenBg.Freeze();  BlueBg.Freeze();  RedBg.Freeze();
            YellowBg.Freeze(); OrangeBg.Freeze(); GrayBg.Freeze();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var row = value as GatherRow;
            var ext = parameter as string;
            string state = null;
            if (row?.Cells != null && ext != null && row.Cells.TryGetValue(ext, out var cell) && cell != null)
                state = cell.State;
            // State is matched with case-sensitive string equality, unlike the case-insensitive
            // extension lookup. A null state or an unmatched state falls through to Transparent.
            if (state == StringTable.GetString275()) return GreenBg;
            if (state == StringTable.GetString276()) return BlueBg;
            if (state == StringTable.GetString277()) return RedBg;
            if (state == StringTable.GetString278()) return YellowBg;
            if (state == StringTable.GetString279()) return OrangeBg;
            if (state == StringTable.GetString280()) return GrayBg;
            return System.Windows.Media.Brushes.Transparent;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }

    /// <summary>根据 row.Cells[ext] 组装单元格气泡提示文本</summary>
    public class GatherCellTipConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var row = value as GatherRow;
            var ext = parameter as string;
            if (row?.Cells != null && ext != null && row.Cells.TryGetValue(ext, out var cell) && cell != null)
            {
                // The source part comes first, then the destination part, and each is added only
                // when its path is non-empty. When neither path is set, the result is empty.
                string tip = StringTable.GetString14();
                if (!string.IsNullOrEmpty(cell.SourcePath)) tip += StringTable.GetString281() + cell.SourcePath + StringTable.GetString118();
                if (!string.IsNullOrEmpty(cell.DestPath)) tip += StringTable.GetString282() + cell.DestPath;
                // Trim removes whitespace left at either end of the assembled text, for example
                // when only one of the two paths is present.
                return tip.Trim();
            }
            return StringTable.GetString14();
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
