using System;

namespace GraphControl.Utility.Hlp
{
    /// <summary>
    /// 与hlp有关的与文件的存储有关的结构体，为 Kernel32  文件功能相关提供支持
    /// </summary>
    public struct WIN32_FIND_DATA
    {
        public Int64 dwFileAttributes;
        public FILETIME ftCreationTime;
        public FILETIME ftLastAccessTime;
        public FILETIME ftLastWriteTime;
        public Int64 nFileSizeHigh;
        public Int64 nFileSizeLow;
        public Int64 dwReserved0;
        public Int64 dwReserved1;

        /// <summary>
        /// ByValTStr with SizeConst 256 marshals the name as an inline buffer of 256 characters,
        /// and longer names are cut off.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs
        (System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)]
        public string cFileName;

        /// <summary>
        /// Inline buffer of 14 characters for the short file name.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs
        (System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 14)]
        public string cAlternate;
    }
}
