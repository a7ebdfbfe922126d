using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Strings;

namespace BomCheck
{
    /// <summary>主窗口：转图核对、数据提取、分门别类三个页面各占一个标签页。</summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // The sheet-chip styles are registered before the pages are created, because
            // DataExtractPage.CreateChip finds them by key up the element tree.
            var chip = new Style(typeof(Button));
            var selectedChip = new Style(typeof(Button), chip);
            selectedChip.Setters.Add(new Setter(Control.BackgroundProperty, new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringTable.GetString28()))));
            selectedChip.Setters.Add(new Setter(Control.ForegroundProperty, Brushes.White));
            Resources[StringTable.GetString230()] = chip;
            Resources[StringTable.GetString231()] = selectedChip;
            InitializeComponent();
            AuditLogger.PruneOld();
        }

        /// <summary>
        /// Time since start for status lines and the log: milliseconds under a second, seconds
        /// with one decimal under a minute, else minutes and seconds.
        /// </summary>
        public static string ElapsedText(DateTime start)
        {
            TimeSpan span = DateTime.Now - start;
            if (span.TotalSeconds < 1) return (int)span.TotalMilliseconds + " 毫秒";
            if (span.TotalMinutes < 1) return span.TotalSeconds.ToString("0.0", CultureInfo.InvariantCulture) + " 秒";
            return (int)span.TotalMinutes + " 分 " + span.Seconds + " 秒";
        }
    }
}
