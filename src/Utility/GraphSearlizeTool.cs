using System.IO;

namespace GraphControl.Utility
{
    /// <summary>
    /// 序列化结果的保存
    /// </summary>
    public class GraphSearlizeTool<T>
    {
        /// <summary>
        /// 将序列化后的T写入文件
        /// </summary>
        public static void SaveInFile(string text, string path)
        {
            File.WriteAllText(path, text);
        }
    }
}
