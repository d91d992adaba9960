/*
 * Software product with a version string, icon link and installation path, added to the inherited
 * value equality and hashing.
 */
using System;

namespace DownloadGuide.Contracts.Types
{
    public sealed class Product : Software
    {
        public string Version { get; set; }
        public Uri IconUrl { get; set; }
        public string InstallationPath { get; set; }

        /// <summary>
        /// Prints only Version, IconUrl and InstallationPath; inherited fields such as Name are
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Version: {0}, IconUrl: {1}, InstallationPath: {2}", Version, IconUrl, InstallationPath);
        }

        private bool Equals(Product other)
        {
            // Version is compared as a plain ordinal string, so "1.0" and "1.00" count as
            // different versions.
            return base.Equals(other) && string.Equals(Version, other.Version) && Equals(IconUrl, other.IconUrl) && string.Equals(InstallationPath, other.InstallationPath);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj is Product && Equals((Product)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with the Software hash, then folds in each field by multiplying by 397 and
                // xoring, with null counted as 0.
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (Version != null ? Version.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (IconUrl != null ? IconUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (InstallationPath != null ? InstallationPath.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
