/*
 * Base for installable items, combining display data, installation details and the
 * ICanBeDownloaded fields, with value equality and hashing over all eleven properties. MainOffer,
 * Offer and Product reuse the protected typed comparison and the base hash, then add their own
 * fields. Their instances are therefore equal only when both the Software fields and their own
 * fields match.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types
{
    public abstract class Software : ICanBeDownloaded
    {
        public string DisplayName { get; set; }
        public Uri ImageUrl { get; set; }
        /// <summary>
        /// Held by reference; equality and hashing defer to this object's own Equals and
        /// GetHashCode, so two Software objects match only if these references compare equal by
        /// that rule.
        /// </summary>
        public IDescribeAnInstallation InstallationDescription { get; set; }
        public string InstallationParameter { get; set; }
        public string Description { get; set; }
        public bool ShouldBeInstalled { get; set; }
        public string HtmlContent { get; set; }
        public string Hash { get; set; }
        public string Name { get; set; }
        public Uri DownloadUrl { get; set; }
        public string DownloadPath { get; set; }
    
        /// <summary>
        /// Compares the eleven properties in turn with null-safe string, URI and object equality,
        /// stopping at the first mismatch; it has no type check, so derived classes call it after
        /// their own.
        /// </summary>
        protected bool Equals(Software other)
        {
            return string.Equals(DisplayName, other.DisplayName) &&
                   Equals(ImageUrl, other.ImageUrl) && 
                   Equals(InstallationDescription, other.InstallationDescription) && 
                   string.Equals(InstallationParameter, other.InstallationParameter) && 
                   string.Equals(Description, other.Description) &&
                   ShouldBeInstalled.Equals(other.ShouldBeInstalled) &&
                   string.Equals(HtmlContent, other.HtmlContent) &&
                   string.Equals(Hash, other.Hash) &&
                   string.Equals(Name, other.Name) &&
                   Equals(DownloadUrl, other.DownloadUrl) &&
                   string.Equals(DownloadPath, other.DownloadPath);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type match, so instances of different subclasses never compare equal
            // here, even when every Software field matches.
            if (obj.GetType() != GetType()) return false;
            return Equals((Software)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds the eleven fields in declaration order, multiplying by 397 before each
                // xor, with null counted as 0; the bool adds 1 for true and 0 for false.
                var hashCode = (DisplayName != null ? DisplayName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ImageUrl != null ? ImageUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (InstallationDescription != null ? InstallationDescription.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (InstallationParameter != null ? InstallationParameter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ShouldBeInstalled.GetHashCode();
                hashCode = (hashCode * 397) ^ (HtmlContent != null ? HtmlContent.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Hash != null ? Hash.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DownloadUrl != null ? DownloadUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DownloadPath != null ? DownloadPath.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override string ToString()
        {
            // Lists all eleven properties in the same order used by Equals and GetHashCode.
            return string.Format("DisplayName: {0}, ImageUrl: {1}, InstallationDescription: {2}, InstallationParameter: {3}, Description: {4}, ShouldBeInstalled: {5}, HtmlContent: {6}, Hash: {7}, Name: {8}, DownloadUrl: {9}, DownloadPath: {10}", DisplayName, ImageUrl, InstallationDescription, InstallationParameter, Description, ShouldBeInstalled, HtmlContent, Hash, Name, DownloadUrl, DownloadPath);
        }
    }
}
