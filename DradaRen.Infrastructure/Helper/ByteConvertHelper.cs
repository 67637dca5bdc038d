using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DradaRen.Helper
{
    /// <summary>
    /// 对象与字节数组的转换（二进制系列化）
    /// </summary>
    public static class ByteConvertHelper
    {
        /// <summary>
        /// 将对象系列化为字节数组
        /// </summary>
        public static byte[] Object2Bytes(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 将字节数组反系列化为对象
        /// </summary>
        public static object Bytes2Object(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
