using System;
using System.IO;
using System.IO.Compression;

namespace Jalnotix
{
    /// <summary>
    /// 路径与解压
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string BaseLocation { get; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 把压缩包中的一项解压到目录下,目录项只建目录
        /// </summary>
        public static void ExtractToDirectory(this ZipArchiveEntry entry, string directory, bool overwrite)
        {
            var path = Path.Combine(directory, entry.FullName);
            if (entry.Name.Length == 0)
            {
                Directory.CreateDirectory(path);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            entry.ExtractToFile(path, overwrite);
        }
    }
}
