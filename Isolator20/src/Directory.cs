using System.IO;

namespace Isolator_2._0
{
    /// <summary>
    /// The folder calls of the form. Listed entries come back as the given path, '\' and the
    /// entry's name, as Windows lists them, so the callers' Replace(path + "\\", "") and
    /// LastIndexOf(@"\") also hold where the system joins them with '/'.
    /// </summary>
    internal static class Directory
    {
        public static string[] GetDirectories(string path)
        {
            return Join(path, System.IO.Directory.GetDirectories(path));
        }

        public static string[] GetDirectories(string path, string searchPattern)
        {
            return Join(path, System.IO.Directory.GetDirectories(path, searchPattern));
        }

        public static string[] GetFiles(string path)
        {
            return Join(path, System.IO.Directory.GetFiles(path));
        }

        public static string[] GetFiles(string path, string searchPattern)
        {
            return Join(path, System.IO.Directory.GetFiles(path, searchPattern));
        }

        public static bool Exists(string path)
        {
            return System.IO.Directory.Exists(path);
        }

        public static DirectoryInfo CreateDirectory(string path)
        {
            return System.IO.Directory.CreateDirectory(path);
        }

        public static void Delete(string path, bool recursive)
        {
            System.IO.Directory.Delete(path, recursive);
        }

        public static void Move(string sourceDirName, string destDirName)
        {
            System.IO.Directory.Move(sourceDirName, destDirName);
        }

        private static string[] Join(string path, string[] entries)
        {
            for (int i = 0; i < entries.Length; i++)
            {
                entries[i] = path + "\\" + Path.GetFileName(entries[i]);
            }
            return entries;
        }
    }
}
