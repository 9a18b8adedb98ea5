using System;

namespace GraphControl.Utility.Hlp
{
    /// <summary>
    /// hh记录文件信息中的时间部分的结构体
    /// </summary>
    public struct FILETIME
    {
        /// <summary>
        /// Each half is Int64, so the struct occupies sixteen bytes.
        /// </summary>
        public Int64 dwLowDateTime;
        public Int64 dwHighDateTime;
    }
}
