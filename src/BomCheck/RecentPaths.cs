using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace BomCheck
{
    /// <summary>
    /// 三个页面的路径历史：每个列表存为 HKCU 下 RecentPaths 的一个子键，最近使用的在前，最多 10 条。
    /// Never throws: a registry failure yields an empty list or is ignored.
    /// </summary>
    public static class RecentPaths
    {
        internal const string KeyPath = @"Software\ExampleCo\ExampleVideo\BomCheckAppV2\RecentPaths";

        private const string ValueName = "Paths";

        private const int MaxCount = 10;

        public static List<string> GetRecentPaths(string list)
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(KeyPath + @"\" + list))
                {
                    var paths = key?.GetValue(ValueName) as string[] ?? Array.Empty<string>();
                    return paths.Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
                }
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// The path is trimmed and loses a trailing backslash, as the pages' own lists do; an
        /// equal path, ignoring case, moves to the front instead of being added twice.
        /// </summary>
        public static void AddRecentPath(string list, string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            path = path.Trim().TrimEnd('\\');
            var paths = GetRecentPaths(list);
            paths.RemoveAll(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
            paths.Insert(0, path);
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(KeyPath + @"\" + list))
                {
                    key?.SetValue(ValueName, paths.Take(MaxCount).ToArray(), RegistryValueKind.MultiString);
                }
            }
            catch
            {
                // ignore
            }
        }

        public static void ClearRecentPaths()
        {
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            }
            catch
            {
                // ignore
            }
        }
    }
}
