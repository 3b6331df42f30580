/*
 * Describes a directory as a chain of relative path pieces, each joined to its parent's path, with
 * helpers to create the directory and list its files.
 */
using System.IO;

namespace dk.dalvilix.Util.Directories {
    public class XDirectory : IXDirectory{

        public XDirectory Parent { get; set; }
        public string RelPath { get; set;}

        public XDirectory(string relpath) {
            RelPath = relpath;
        }

        public XDirectory(XDirectory parent, string relpath) : this(relpath){
            Parent = parent;
        }

        public string Path
        {
            get
            {
                return GetPath();
            }
        }
        /// <summary>
        /// Rebuilt on every call by walking up the parents. Example on Windows: a root with RelPath
        /// "data" and a child with "logs" give "data\logs", and a root with no Parent returns its
        /// RelPath unchanged.
        /// </summary>
        public string GetPath() {
            return (Parent == null ? "" : Parent.Path + System.IO.Path.DirectorySeparatorChar) + RelPath;
        }

        public string GetFullFilename(string relfilename) {
            return this.GetPath() + System.IO.Path.DirectorySeparatorChar + relfilename;
        }

        public void CreateIfNotExists() {
            if (!System.IO.Directory.Exists(Path)) System.IO.Directory.CreateDirectory(Path);
        }

        public override string ToString() {
            return GetPath();
        }

        public string[] GetFiles() {
            return System.IO.Directory.GetFiles(Path);
        }

        public string[] GetFiles(string searchPattern) {
            return System.IO.Directory.GetFiles(Path,searchPattern);
        }
    }
}
