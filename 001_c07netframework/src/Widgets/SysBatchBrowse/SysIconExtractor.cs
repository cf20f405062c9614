/*
 * Gets the icon that the Windows shell shows for a file path. SHGetFileInfo fills a FileIconInfo
 * with an icon handle, the handle is copied into a managed Icon, and then the handle is released.
 * The one-argument overload asks for the small size.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace GalneVan.Widgets.SysBatchBrowse
{
    public class SysIconExtractor
    {
        // Methods
        public SysIconExtractor()
        {
        }

        public Icon Extract(string File, IconSize Size)
        {
            IntPtr ptr;
            FileIconInfo fileInfo = new FileIconInfo();
            if (Size == IconSize.Large)
            {
                // 0x100 is SHGFI_ICON. The small-icon branch adds SHGFI_SMALLICON (0x1).
                ptr = SHGetFileInfo(File, 0, ref fileInfo, (uint)Marshal.SizeOf(fileInfo), 0x100);
            }
            else
            {
                ptr = SHGetFileInfo(File, 0, ref fileInfo, (uint)Marshal.SizeOf(fileInfo), 0x101);
            }
            // The clone is made before DestroyIcon, so the icon returned does not depend on the
            // released handle.
            Icon icon = (Icon)Icon.FromHandle(fileInfo.Handle).Clone();
            DestroyIcon(fileInfo.Handle);
            return icon;
        }

        public Icon Extract(string File)
        {
            return this.Extract(File, IconSize.Small);
        }

        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SysIconExtractor.FileIconInfo psfi, uint cbFileInfo, uint uFlags);
        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// The fields mirror the shell's SHFILEINFO in order. The fixed string lengths of 260 and
        /// 80 match its display-name and type-name buffers.
        /// </summary>
        private struct FileIconInfo
        {
            public IntPtr Handle;
            public IntPtr IconIndex;
            public uint Attributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
        }
    }
}
