/*
 * Stores two settings in the current user's registry: a list of checked file extensions and a
 * free-text custom-extension string, each in its own subkey. LoadSettings splits the stored list
 * into trimmed, non-empty entries and falls back to empty values when a key or value is missing or
 * reading fails. SaveSettings creates the subkeys when needed and writes both values back,
 * ignoring any error. Key and value names come from StringTable, and both methods use the same
 * names.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using Strings;

namespace App.Imaging
{
    /// <summary>
    /// 注册表读写：文件扩展名复选状态及附加设置值。
    /// </summary>
    internal static class FormatRegistry
    {
        internal const string ChecksKeyPath = @"Software\ExampleCo\ExampleVideo\BomCheckAppV2\FileTypeChecks";

        internal const string CustomExtKeyPath = @"Software\ExampleCo\ExampleVideo\BomCheckAppV2\FileTypeCustomExt";

        internal const string CheckedFormatsName = "CheckedFormats";

        /// <summary>
        /// Never throws: any registry failure yields an empty list and the default custom
        /// extensions, so callers need no try/catch.
        /// </summary>
        public static (string[] Exts, string CustomExts) LoadSettings()
        {
            try
            {
                var exts = Array.Empty<string>();
                // OpenSubKey opens the key read-only and returns null when the subkey does not
                // exist, so exts stays empty.
                using (var key = Registry.CurrentUser.OpenSubKey(StringTable.GetString265()))
                {
                    if (key != null)
                    {
                        // The `as string` cast gives null for a non-string registry value, such as
                        // a DWORD, which then falls back like a missing value.
                        var csv = key.GetValue(StringTable.GetString266()) as string ?? StringTable.GetString14();
                        // Example: " .jpg, ,.png " splits into " .jpg", " ", ".png ", which trim
                        // to ".jpg", "", ".png"; the empty entry is dropped, leaving [".jpg",
                        // ".png"].
                        exts = csv.Split(',')
                            .Select(s => s.Trim())
                            .Where(s => s.Length > 0)
                            .ToArray();
                    }
                }

                var customExts = StringTable.GetString14();
                using (var key2 = Registry.CurrentUser.OpenSubKey(StringTable.GetString267()))
                {
                    if (key2 != null)
                        customExts = key2.GetValue(StringTable.GetString268()) as string ?? StringTable.GetString14();
                }

                return (exts, customExts);
            }
            catch
            {
                // Any exception drops whatever was already read, so both values reset together.
                return (Array.Empty<string>(), StringTable.GetString14());
            }
        }

        /// <summary>
        /// Both writes share one try, so if the first write throws, the second is skipped. The
        /// caller cannot tell whether anything was saved.
        /// </summary>
        public static void SaveSettings(string[] exts, string customExts)
        {
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(StringTable.GetString265()))
                {
                    // A null exts array is written as an empty joined string.
                    key?.SetValue(StringTable.GetString266(), string.Join(StringTable.GetString53(), exts ?? Array.Empty<string>()));
                }

                using (var key2 = Registry.CurrentUser.CreateSubKey(StringTable.GetString267()))
                {
                    key2?.SetValue(StringTable.GetString268(), customExts ?? StringTable.GetString14());
                }
            }
            catch
            {
                // ignore
            }
        }
    }
}
