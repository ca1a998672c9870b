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
        /// 把压缩包中的一项解压到目录下,目录项只建目录;落到目录之外的项抛出 IOException
        /// </summary>
        public static void ExtractToDirectory(this ZipArchiveEntry entry, string directory, bool overwrite)
        {
            // The trailing separator makes the prefix check exact; without it "C:\out" would also
            // accept "C:\outer\x".
            var root = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var path = Path.GetFullPath(Path.Combine(root, entry.FullName));
            // Entries such as "../x" resolve outside root and are rejected before anything is
            // written.
            if (!path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("压缩包中的项落在解压目录之外: " + entry.FullName);
            // An empty Name means the entry ends with a slash, so it is a directory entry.
            if (entry.Name.Length == 0)
            {
                Directory.CreateDirectory(path);
                return;
            }
            // Parent folders are created first so nested entries have somewhere to land.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            entry.ExtractToFile(path, overwrite);
        }
    }
}
