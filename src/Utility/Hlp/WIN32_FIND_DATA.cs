using System;

namespace GraphControl.Utility.Hlp
{
    /// <summary>
    /// 与hlp有关的与文件的存储有关的结构体，为 Kernel32  文件功能相关提供支持
    /// </summary>
    public struct WIN32_FIND_DATA
    {
        public UInt32 dwFileAttributes;
        public FILETIME ftCreationTime;
        public FILETIME ftLastAccessTime;
        public FILETIME ftLastWriteTime;
        public UInt32 nFileSizeHigh;
        public UInt32 nFileSizeLow;
        public UInt32 dwReserved0;
        public UInt32 dwReserved1;

        /// <summary>
        /// ByValTStr with SizeConst 260 marshals the name as an inline buffer of MAX_PATH (260)
        /// characters, as the native struct holds it.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs
        (System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
        public string cFileName;

        /// <summary>
        /// Inline buffer of 14 characters for the short file name.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs
        (System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 14)]
        public string cAlternate;
    }
}
