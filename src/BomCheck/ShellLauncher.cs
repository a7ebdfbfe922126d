/*
 * OpenFile and OpenContainingFolder check the path and show an information or warning message box
 * when it is blank or missing. Otherwise they pass a ProcessStartInfo to Start, which shows an
 * error box instead of letting Process.Start throw. OpenFile uses shell execute so the file opens
 * with its associated program. OpenContainingFolder runs explorer.exe, which selects the file when
 * it is given a file and opens the folder when it is given a directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Strings;

namespace BomCheck
{
    /// <summary>
    /// 用系统关联程序打开文件，或在资源管理器中打开文件夹。问题只弹提示，从不抛出。
    /// </summary>
    public static class ShellLauncher
    {
        public static void OpenFile(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                MessageBox.Show("请先选择文件", StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("文件不存在：" + path, StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // UseShellExecute is needed for a document path, which is not an executable, to open
            // with its associated program.
            Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>Given a file, opens its folder with the file selected.</summary>
        public static void OpenContainingFolder(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                MessageBox.Show("请先选择文件夹", StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // The file test comes before the directory test; "/select," makes Explorer open the
            // parent folder with the file highlighted, and the quotes keep paths with spaces
            // whole.
            if (File.Exists(path))
                Start(new ProcessStartInfo("explorer.exe", "/select,\"" + path + "\""));
            else if (Directory.Exists(path))
                Start(new ProcessStartInfo("explorer.exe", "\"" + path + "\""));
            else
                MessageBox.Show("文件夹不存在：" + path, StringTable.GetString47(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        private static void Start(ProcessStartInfo info)
        {
            try
            {
                // A failure such as a missing file association goes to the catch below and is
                // shown, not thrown.
                Process.Start(info);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开：" + ex.Message, StringTable.GetString58(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
