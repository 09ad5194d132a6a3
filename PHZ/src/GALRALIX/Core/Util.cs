/*
 * Static helpers for two jobs: keeping one text file per player id under the data directory, and
 * converting objects to and from protobuf bytes through one shared ProtobufSerializer. Each file
 * path is _fileDir plus the id, so id 42 maps to "<persistentDataPath>/UserData/42". Serialize
 * produces a byte array that either Deserialize overload reads back when given the same type.
 */
using ProtoBuf.Meta;
using System.IO;
using System;
using Debugger = GALRALIX.Core.Debugger;

namespace GALRALIX.Core
{
    public static class Util
    {
        /// <summary>
        /// One directory shared by all three file methods, under the application's writable data
        /// folder.
        /// </summary>
        private static string _fileDir
        {
            get { return UnityEngine.Application.persistentDataPath + "/UserData/"; }
        }

        //protobuff序列化插件 在编辑器 Protogen工具目录
        public static ProtobufSerializer protoserizlizer = new ProtobufSerializer();
        /// <summary>
        /// 保存本地文件
        /// </summary>
        /// <param name="uid">玩家的uid</param>
        /// <param name="data">存储的数据</param>
        public static void SaveLocalFile(long uid, string data)
        {
            // The directory is created on first save; WriteAllText then replaces any earlier
            // content for that id.
            if (!Directory.Exists(_fileDir))
            {
                Directory.CreateDirectory(_fileDir);
            }
            File.WriteAllText(_fileDir + uid, data);
        }

        /// <summary>
        /// 读取本地文件数据
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static string LoadLocalFile(long uid)
        {
            string path = _fileDir + uid;
            if (!File.Exists(path))
            {
                // A missing file yields null rather than an exception.
                return null;
            }
            return File.ReadAllText(path);
        }
        /// <summary>
        /// 清除本地文件数据
        /// </summary>
        /// <param name="uid"></param>
        public static void ClearLocalFile(long uid)
        {
            string path = _fileDir + uid;
            // When the file does not exist, nothing is deleted and no error is raised.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 序列化对象为二进制值
        /// </summary>
        /// <param name="instance">自定义类的对象</param>
        /// <returns></returns>
        public static byte[] Serialize(object instance)
        {
            byte[] bytes = null;
            using (MemoryStream stream = new MemoryStream())
            {
                //类的序列化
                protoserizlizer.Serialize(stream, instance);
                //字节转成数组
                bytes = new byte[stream.Length];
                // After writing, the stream position sits at the end, so it must be rewound or the
                // Read would copy nothing.
                stream.Seek(0, SeekOrigin.Begin);
                //二进制思维中基于字节流的读取
                stream.Read(bytes, 0, bytes.Length);
            }
            return bytes;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static T Deserialize<T>(object bytes)
        {
            // The cast throws InvalidCastException when the argument is not a byte array.
            using (MemoryStream stream = new MemoryStream((Byte[])bytes))
            {
                // The null second argument means no existing object is merged into, so a fresh T
                // is built from the bytes.
                return (T)protoserizlizer.Deserialize(stream, null, typeof(T));
            }
        }

        public static object Deserialize(object bytes, Type type)
        {
            using (MemoryStream stream = new MemoryStream((Byte[])bytes))
            {
                // Untyped variant for callers that know the target type only at run time.
                return protoserizlizer.Deserialize(stream, null, type);
            }
        }
    }
}
