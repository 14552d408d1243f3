using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace SCI_Sound_Utilities
{
    class Win32
    {
        #region Win32 SHGetFileInfo()

        public const uint SHGFI_ICON = 0x000000100;     // get icon
        public const uint SHGFI_SMALLICON = 0x000000001; // get small icon
        /// <summary>
        /// Zero, so a large icon is returned whenever SHGFI_SMALLICON is not OR-ed in alongside
        /// SHGFI_ICON.
        /// </summary>
        public const uint SHGFI_LARGEICON = 0x000000000; // get large icon

        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(
            string pszPath,
            uint dwFileAttributes,
            ref SHFILEINFO psfi,
            uint cbSizeFileInfo,
            uint uFlags);

        #endregion
    }

    /// <summary>
    /// This is the marshalled layout for SHGetFileInfo. The field order and the fixed lengths
    /// 260 and 80 set the struct size, so reordering or resizing them changes what the native
    /// call writes into. The size argument passed with it is Marshal.SizeOf of this struct.
    /// </summary>
    public struct SHFILEINFO {
        public IntPtr hIcon;
        public IntPtr iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    /// <summary>
    /// The layout ShellExecuteEx reads. CharSet.Auto matches the import in FormMain, and cbSize
    /// must be set to Marshal.SizeOf of this struct before the call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHELLEXECUTEINFO {
        public int cbSize;
        public uint fMask;
        public IntPtr hwnd;
        public string lpVerb;
        public string lpFile;
        public string lpParameters;
        public string lpDirectory;
        public int nShow;
        public IntPtr hInstApp;
        public IntPtr lpIDList;
        public string lpClass;
        public IntPtr hkeyClass;
        public uint dwHotKey;
        public IntPtr hIcon;
        public IntPtr hProcess;
    }
}
