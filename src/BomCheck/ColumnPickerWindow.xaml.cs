/*
 * Modal dialog that lists each cell of a header row as a choice for the key column and an optional
 * name column. After ShowDialog returns true, the caller reads the zero-based selections, with -1
 * meaning no name column.
 */
using System;
using System.Windows;
using NPOI.SS.UserModel;

namespace BomCheck
{
    /// <summary>
    /// 手动指定主键列与名称列的弹窗，通过 ShowDialog() 拿到选中列索引。
    /// </summary>
    public partial class ColumnPickerWindow : Window
    {
        public int SelectedKeyColumn { get; private set; } = -1;
        public int SelectedNameColumn { get; private set; } = -1;

        public ColumnPickerWindow(IRow header, int defaultKeyCol, int defaultNameCol)
        {
            InitializeComponent();
            for (int i = 0; i < header.LastCellNum; i++)
            {
                var name = header.GetCell(i)?.ToString()?.Trim() ?? $"列{i + 1}";
                string item = $"第{i + 1}列：{name}";
                KeyColumnBox.Items.Add(item);
                NameColumnBox.Items.Add(item);
            }
            NameColumnBox.Items.Insert(0, "不需要");
            KeyColumnBox.SelectedIndex = defaultKeyCol >= 0 ? defaultKeyCol : 0;
            // NameColumnBox has the extra 不需要 entry at index 0, so its column items sit one slot
            // lower than in KeyColumnBox. This +1 and the -1 in btnOk_Click convert between them.
            NameColumnBox.SelectedIndex = defaultNameCol >= 0 ? defaultNameCol + 1 : 0;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            if (KeyColumnBox.SelectedIndex < 0) { MessageBox.Show("必须选择料号列"); return; }
            SelectedKeyColumn = KeyColumnBox.SelectedIndex;
            SelectedNameColumn = NameColumnBox.SelectedIndex > 0 ? NameColumnBox.SelectedIndex - 1 : -1;
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;
    }
}
