/*
 * Saves a StorModule to a file with BinaryFormatter and loads it back. Saving creates or
 * overwrites the file and holds it exclusively until closed. Loading opens the file read-only,
 * allowing other readers. It resolves types through ModuleBinder, which admits only StorModule,
 * string, string[] and List<string>. Any other type name in the stream makes it throw
 * SerializationException.
 */
using System;
using System.Data.SqlClient;
using System.IO;

namespace Storage_Database
{
    /// <summary>
    /// 存储模型序列化的类
    /// </summary>
    public class XlhSave
    {
        public XlhSave()
        { }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="modulePath">对象所在文件路径</param>
        /// <returns></returns>
        public static StorModule DeserializeModule(string modulePath)
        {
            StorModule mod = null;
            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Set before Deserialize so every type name read from the stream goes through
            // BindToType.
            formatter.Binder = new ModuleBinder();
            System.IO.Stream stream = new System.IO.FileStream(modulePath, System.IO.FileMode.Open,
                                       System.IO.FileAccess.Read, System.IO.FileShare.Read);
            try
            {
                // If the root object is a string, array or list rather than a StorModule, the as
                // cast returns null instead of throwing, so callers must check the result.
                mod = formatter.Deserialize(stream) as StorModule;
            }
            finally
            {
                stream.Flush();
                stream.Close();
                stream.Dispose();
            }
            return mod;
        }
        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="modulePath">对象所在文件路径</param>
        /// <param name="mod">要序列化的对象</param>
        public static void SerializeModule(string modulePath, StorModule mod)
        {
            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // FileMode.Create truncates an existing file at the path, and FileShare.None keeps
            // other handles out until Close.
            System.IO.Stream stream = new System.IO.FileStream(modulePath, System.IO.FileMode.Create,
                                       System.IO.FileAccess.Write, System.IO.FileShare.None);
            formatter.Serialize(stream, mod);
            stream.Close();
        }

        /// <summary>
        /// 只允许反序列化模型所需的类型
        /// </summary>
        private sealed class ModuleBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(StorModule).FullName)
                    return typeof(StorModule);
                if (typeName == typeof(string).FullName)
                    return typeof(string);
                // List<string> serializes its items as an internal string array, so LabelName
                // cannot load without this entry.
                if (typeName == typeof(string[]).FullName)
                    return typeof(string[]);
                // Generic names embed the argument's assembly-qualified name, which differs by
                // runtime, so only the prefix up to the comma is compared, e.g.
                // List`1[[System.String, mscorlib, ...]] matches.
                if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[System.String,", StringComparison.Ordinal))
                    return typeof(System.Collections.Generic.List<string>);
                throw new System.Runtime.Serialization.SerializationException("不允许的类型: " + typeName);
            }
        }

    }
}
