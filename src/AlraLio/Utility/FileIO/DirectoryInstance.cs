/*
 * Directory access behind an interface, handed on to System.IO.Directory.
 */
using System;

namespace AlraLio.Utility.FileIO
{
    /// <summary>
    /// Code that takes an IDirectory can be given another implementation in place of the file
    /// system.
    /// </summary>
    public interface IDirectory
    {
        string[] GetDirectories(string path);
        DateTime GetLastWriteTime(string path);
        void Delete(string path, bool recursive);
    }

    public class DirectoryInstance : IDirectory
    {
        public string[] GetDirectories(string path)
        {
            // Returns paths of the subfolders only, not files, each starting with the given path.
            return System.IO.Directory.GetDirectories(path);
        }

        public DateTime GetLastWriteTime(string path)
        {
            // For a missing folder System.IO returns a fixed far-past time instead of throwing.
            return System.IO.Directory.GetLastWriteTime(path);
        }

        public void Delete(string path, bool recursive)
        {
            // With recursive false, a folder that is not empty makes this throw IOException.
            System.IO.Directory.Delete(path, recursive);
        }
    }
}
