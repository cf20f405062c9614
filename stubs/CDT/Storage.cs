// Stand-in for CDT.Storage and CDT.FileSystemItems (a storage-reader library not served here): only
// the types that ImageViewerPro's Model uses. Nothing in the program creates a reader or a Model.
using CDT.FileSystemItems;

namespace CDT.Storage
{
    public delegate void FileFound(SysFile file);

    public delegate void FolderFound(SysFolder folder);

    /// <summary>Reports the files and sub-folders of a folder through its events.</summary>
    public interface IStorageReader
    {
        event FileFound eFileFound;

        event FolderFound eFolderFound;

        void GetFolderFiles(string folderID);
    }
}

namespace CDT.FileSystemItems
{
    public class SysFile
    {
    }

    public class SysFolder
    {
        public string FolderID { get; set; }
    }
}
