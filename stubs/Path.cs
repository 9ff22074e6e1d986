// Stand-in for the host runtime: the file-path value that file pins carry.
using System;

namespace VL.Lib.IO
{
    /// <summary>An immutable file or directory path; two paths are equal when their full paths are.</summary>
    [Serializable]
    public sealed class Path : IEquatable<Path>
    {
        readonly string path;

        public Path(string path) => this.path = path ?? "";

        public bool IsEmpty => path.Length == 0;

        /// <summary>The path made absolute against the current directory; empty for an empty path.</summary>
        public string FullName => IsEmpty ? "" : System.IO.Path.GetFullPath(path);

        public bool Equals(Path other) => other != null && string.Equals(FullName, other.FullName, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as Path);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(FullName);

        public override string ToString() => path;
    }
}
