/*
 * Path access behind an interface, handed on to System.IO.Path.
 */
namespace AlraLio.Utility.FileIO
{
    public interface IPath
    {
        string GetFileNameWithoutExtension(string path);
    }

    public class PathInstance : IPath
    {
        public string GetFileNameWithoutExtension(string path)
        {
            return System.IO.Path.GetFileNameWithoutExtension(path);
        }
    }
}
