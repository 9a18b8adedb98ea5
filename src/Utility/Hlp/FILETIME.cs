using System;

namespace GraphControl.Utility.Hlp
{
    /// <summary>
    /// hh记录文件信息中的时间部分的结构体
    /// </summary>
    public struct FILETIME
    {
        /// <summary>
        /// Each half is a 32-bit DWORD, as in the native struct of eight bytes.
        /// </summary>
        public UInt32 dwLowDateTime;
        public UInt32 dwHighDateTime;
    }
}
