// Stand-in for System.IO.Filesystem.Ntfs, the reader of a raw NTFS volume's file table, which no
// registry serves. It holds only the members that file_touroku's main_loop_sub calls, and instead of
// reading the volume it walks the directory tree under the root it is given, yielding every folder
// and file below it with their real attributes, sizes and times.
using System.Collections.Generic;

namespace System.IO.Filesystem.Ntfs
{
    public enum RetrieveMode
    {
        All
    }

    public interface INode
    {
        FileAttributes Attributes { get; }
        string Name { get; }
        string FullName { get; }
        ulong Size { get; }
        DateTime LastChangeTime { get; }
        DateTime LastAccessTime { get; }
    }

    public class NtfsReader
    {
        public NtfsReader(DriveInfo driveInfo, RetrieveMode retrieveMode)
        {
        }

        /// <summary>
        /// Every folder and file below rootPath. Folders that cannot be read are passed over, and
        /// links (reparse points) are listed but not followed, as the file table lists each entry once.
        /// </summary>
        public IEnumerable<INode> GetNodes(string rootPath)
        {
            List<INode> nodes = new List<INode>();
            Stack<DirectoryInfo> folders = new Stack<DirectoryInfo>();
            folders.Push(new DirectoryInfo(rootPath));
            while (folders.Count > 0)
            {
                FileSystemInfo[] entries;
                try
                {
                    entries = folders.Pop().GetFileSystemInfos();
                }
                catch (Exception e) when (e is UnauthorizedAccessException || e is IOException)
                {
                    continue;
                }
                foreach (FileSystemInfo entry in entries)
                {
                    nodes.Add(new Node(entry));
                    if (entry is DirectoryInfo && (entry.Attributes & FileAttributes.ReparsePoint) == 0)
                    {
                        folders.Push((DirectoryInfo)entry);
                    }
                }
            }
            return nodes;
        }

        private class Node : INode
        {
            private readonly FileSystemInfo entry;

            public Node(FileSystemInfo entry)
            {
                this.entry = entry;
            }

            public FileAttributes Attributes { get { return entry.Attributes; } }
            public string Name { get { return entry.Name; } }
            public string FullName { get { return entry.FullName; } }
            public ulong Size { get { return entry is FileInfo ? (ulong)((FileInfo)entry).Length : 0; } }
            public DateTime LastChangeTime { get { return entry.LastWriteTime; } }
            public DateTime LastAccessTime { get { return entry.LastAccessTime; } }
        }
    }
}
