using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace GraphControl.Utility
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class CommonClass
    {
        /// <summary>
        /// 将可序列化对象（可含Font、Color）转成字符串
        /// </summary>
        public static string SerializeObject2(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// 将SerializeObject2得到的字符串还原为对象
        /// </summary>
        public static object DeserializeObject2(string str)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(str)))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
