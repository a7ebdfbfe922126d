/*
 * Opens the Windows common item dialog in folder-picking mode through COM interop and returns the
 * chosen file-system path, or null. The Window overload only resolves an HWND and hands off to the
 * IntPtr overload. That overload creates the dialog from a CLSID, sets its options and title, and
 * may pre-navigate to a suggested folder. It then shows the dialog modally and reads the path of
 * the result item. Every COM object it obtains is released in a finally block on each exit path,
 * including exceptions. The private interfaces mirror native vtables, so their member order must
 * match the native slot order.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Strings;

namespace App.Imaging
{
    /// <summary>
    /// Vista 起 Windows 资源管理器风格的文件夹选择对话框（IFileDialog）。
    /// </summary>
    internal static class ShellFolderPicker
    {
        /// <summary>
        /// FOS_PICKFOLDERS makes the dialog select folders rather than files. FOS_FORCEFILESYSTEM
        /// limits the choice to file-system items. FOS_NOCHANGEDIR stops the dialog from changing
        /// the process's current directory.
        /// </summary>
        private const uint FOS_PICKFOLDERS = 0x20;
        private const uint FOS_FORCEFILESYSTEM = 0x40;
        private const uint FOS_NOCHANGEDIR = 0x8;
        /// <summary>
        /// SIGDN_FILESYSPATH asks GetDisplayName for the plain file-system path rather than a
        /// friendly display name.
        /// </summary>
        private const uint SIGDN_FILESYSPATH = 0x80058000;

        private static readonly Guid CLSID_FileOpenDialog = new Guid(StringTable.GetString269());

        /// <summary>
        /// PreserveSig returns the HRESULT instead of throwing, so a bad suggested path is handled
        /// by checking hr.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHCreateItemFromParsingName", CharSet = CharSet.Unicode, ExactSpelling = true, PreserveSig = true)]
        private static extern int SHCreateItemFromParsingName(
            [MarshalAs(UnmanagedType.LPWStr)] string pszPath,
            IntPtr pbc,
            [In] ref Guid riid,
            out IShellItem ppv);

        private static readonly Guid IID_IShellItem = new Guid(StringTable.GetString270());

        /// <param name="suggestedFullPath">对话框初始定位的目录路径，可空</param>
        /// <param name="title">对话框标题</param>
        /// <returns>用户选择的文件夹完整路径；取消为 null</returns>
        public static string PickFolder(Window owner, string suggestedFullPath, string title)
        {
            // WindowInteropHelper.Handle is IntPtr.Zero for a window that has no HWND yet; the
            // dialog then opens without an owner.
            IntPtr hwnd = owner != null ? new WindowInteropHelper(owner).Handle : IntPtr.Zero;
            return PickFolder(hwnd, suggestedFullPath, title);
        }

        public static string PickFolder(IntPtr hwnd, string suggestedFullPath, string title)
        {
            IFolderDialog dialog = null;
            try
            {
                // Exceptions from creating or casting the dialog propagate to the caller.
                dialog = (IFolderDialog)Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_FileOpenDialog));
                // SetOptions replaces the dialog's options with exactly these three flags rather
                // than adding to its defaults.
                dialog.SetOptions(FOS_NOCHANGEDIR | FOS_PICKFOLDERS | FOS_FORCEFILESYSTEM);
                if (!string.IsNullOrEmpty(title)) dialog.SetTitle(title);

                // A null, empty or whitespace-only suggestion skips pre-navigation, and the dialog
                // opens at its default folder.
                if (!string.IsNullOrWhiteSpace(suggestedFullPath))
                {
                    IShellItem folderItem = null;
                    try
                    {
                        Guid iid = IID_IShellItem;
                        // Only S_OK (0) with a returned item moves the dialog. Any failure HRESULT
                        // leaves the default folder in place.
                        int hr = SHCreateItemFromParsingName(suggestedFullPath, IntPtr.Zero, ref iid, out folderItem);
                        if (hr == 0 && folderItem != null)
                            dialog.SetFolder(folderItem);
                    }
                    catch
                    {
                        /* 路径无效或不可用时仍继续弹出对话框 */
                    }
                    finally
                    {
                        // This reference is released once SetFolder has run, and also when
                        // SetFolder threw.
                        if (folderItem != null)
                            Marshal.ReleaseComObject(folderItem);
                    }
                }

                // Show is declared PreserveSig, so cancelling comes back as a nonzero HRESULT
                // rather than an exception. Any nonzero result, cancel or error, yields null.
                int show = dialog.Show(hwnd);
                if (show != 0)
                    return null;

                IShellItem item = null;
                try
                {
                    // GetResult and GetDisplayName are not PreserveSig, so a failure HRESULT
                    // throws COMException to the caller after the finally blocks release the
                    // objects.
                    dialog.GetResult(out item);
                    if (item == null) return null;
                    item.GetDisplayName(SIGDN_FILESYSPATH, out string path);
                    return path;
                }
                finally
                {
                    if (item != null) Marshal.ReleaseComObject(item);
                }
            }
            finally
            {
                if (dialog != null) Marshal.ReleaseComObject(dialog);
            }
        }

        // ── COM 接口 ────────────────────────────────

        [ComImport]
        [Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IShellItem
        {
            /// <summary>
            /// Slots are declared in native IShellItem order. Only GetDisplayName is called, but
            /// the members before it must stay so that it maps to the right slot.
            /// </summary>
            void BindToHandler(IntPtr pbc, [MarshalAs(UnmanagedType.LPStruct)] Guid bhid, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out IntPtr ppv);
            void GetParent(out IShellItem ppsi);
            void GetDisplayName(uint sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
            void GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);
            void Compare(IShellItem psi, uint hint, out int piOrder);
        }

        /// <summary>
        /// The Guid is the shell's IFileDialog interface. Show comes first because it is inherited
        /// from IModalWindow, and the code calls only SetOptions, SetTitle, SetFolder, Show and
        /// GetResult.
        /// </summary>
        [ComImport]
        [Guid("D57C7288-D4AD-4768-BE02-9D969532D960")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IFolderDialog
        {
            [PreserveSig]
            int Show(IntPtr parent);
            void SetFileTypes(uint cFileTypes, IntPtr rgFilterSpec);
            void SetFileTypeIndex(uint iFileType);
            void GetFileTypeIndex(out uint piFileType);
            void Advise(IntPtr pfde, out uint pdwCookie);
            void Unadvise(uint dwCookie);
            void SetOptions(uint fos);
            void GetOptions(out uint pfos);
            void SetDefaultFolder(IShellItem psi);
            void SetFolder(IShellItem psi);
            void GetFolder(out IShellItem ppsi);
            void GetCurrentSelection(out IShellItem ppsi);
            void SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
            void GetFileName(out IntPtr pszName);
            void SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
            void SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
            void SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
            void GetResult(out IShellItem ppsi);
            void AddPlace(IShellItem psi, int fdap);
            void SetDefaultExtension([MarshalAs(UnmanagedType.LPWStr)] string pszDefaultExtension);
            void Close(int hr);
            void SetClientGuid([MarshalAs(UnmanagedType.LPStruct)] Guid guid);
            void ClearClientData();
            void SetFilter(IntPtr pFilter);
            void SetProgressSink(IntPtr pSink);
            void SetEventReceiver(IntPtr pReceiver);
        }
    }
}
