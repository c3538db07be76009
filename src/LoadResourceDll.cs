/*
 * Finds an embedded resource in the executing assembly by exact manifest name or by name suffix,
 * and returns its stream, or null when nothing matches.
 */
using System.IO;
using System.Linq;
using System.Reflection;

namespace LoadResourceDll
{
    /// <summary>
    /// 读取程序内嵌的资源文件
    /// </summary>
    public static class LoadResourceDll
    {
        /// <summary>
        /// 按文件名取程序内嵌的资源
        /// </summary>
        /// <param name="fileName">资源文件名</param>
        /// <returns>资源的数据流，程序没有这个资源时为null</returns>
        public static Stream WriterResource(string fileName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Manifest names usually carry a namespace prefix, so "x.dll" also matches
            // "App.Res.x.dll"; the first match in manifest order wins.
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n == fileName || n.EndsWith("." + fileName));
            return name == null ? null : assembly.GetManifestResourceStream(name);
        }
    }
}
