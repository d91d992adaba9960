/*
 * Base for items that are downloaded into a drop folder, adding DropFolder to the download fields
 * and giving value equality over all five properties. Equals and GetHashCode use the same fields,
 * so equal instances always hash alike and can serve as dictionary keys.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types
{
    public abstract class Droppable : ICanBeDownloaded
    {
        public string DropFolder { get; set; }
        public string Name { get; set; }
        public Uri DownloadUrl { get; set; }
        public string DownloadPath { get; set; }
        public string Hash { get; set; }

        /// <summary>
        /// Compares the five properties with null-safe string and URI equality; this overload has
        /// no type check, so DroppableIcon calls it after its own type test.
        /// </summary>
        protected bool Equals(Droppable other)
        {
            return string.Equals(DropFolder, other.DropFolder) && string.Equals(Name, other.Name) && Equals(DownloadUrl, other.DownloadUrl) && string.Equals(DownloadPath, other.DownloadPath) && string.Equals(Hash, other.Hash);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type match, so instances of different Droppable subclasses never
            // compare equal here even with identical field values.
            if (obj.GetType() != GetType()) return false;
            return Equals((Droppable)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each null property adds 0; with all five null, every multiply-and-xor step
                // leaves the result at 0.
                var hashCode = DropFolder != null ? DropFolder.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DownloadUrl != null ? DownloadUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DownloadPath != null ? DownloadPath.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Hash != null ? Hash.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override string ToString()
        {
            return string.Format("DropFolder: {0}, Name: {1}, DownloadUrl: {2}, DownloadPath: {3}, Hash: {4}", DropFolder, Name, DownloadUrl, DownloadPath, Hash);
        }
    }
}
