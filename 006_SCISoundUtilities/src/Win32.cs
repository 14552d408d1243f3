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
}
