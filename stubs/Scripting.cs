// Stand-in for the Scripting Runtime's FileSystemObject, a Windows COM library that this machine
// lacks: only the members the program calls, each doing its work with System.IO.
using System.IO;

namespace Scripting
{
    public class FileSystemObject
    {
        public bool FileExists(string FileSpec)
        {
            return File.Exists(FileSpec);
        }

        public string GetFileName(string Path)
        {
            return System.IO.Path.GetFileName(Path);
        }

        /// <summary>
        /// Force also deletes a read-only file.
        /// </summary>
        public void DeleteFile(string FileSpec, bool Force)
        {
            if (Force)
            {
                File.SetAttributes(FileSpec, FileAttributes.Normal);
            }
            File.Delete(FileSpec);
        }
    }
}
