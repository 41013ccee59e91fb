/*
 * Saves and loads publishing modules as .cwr files: a Model.Module written with the binary
 * formatter.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace WebCms.BLL
{
    /// <summary>
    /// 模块文件的序列化
    /// </summary>
    public class Module
    {
        /// <summary>
        /// 反序列化模块
        /// </summary>
        public static WebCms.Model.Module DeserializeModule(string modulePath)
        {
            using (Stream stream = new FileStream(modulePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (WebCms.Model.Module)new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>
        /// 序列化模块, 已有的文件被覆盖
        /// </summary>
        public static void SerializeModule(string modulePath, WebCms.Model.Module module)
        {
            using (Stream stream = new FileStream(modulePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                new BinaryFormatter().Serialize(stream, module);
            }
        }
    }
}
