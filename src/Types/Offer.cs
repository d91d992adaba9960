/*
 * Software offer with EULA, privacy-policy and optional image links plus a DisplayWith mode, all
 * added to the inherited value equality and hashing.
 */
using System;

namespace DownloadGuide.Contracts.Types
{
    public sealed class Offer : Software
    {
        public Uri EulaUrl { get; set; }
        public Uri PrivacyPolicyUrl { get; set; }

        public Uri OptionalImageUrl { get; set; }

        public DisplayWith DisplayMode { get; set; }

       
        /// <summary>
        /// Lists only the four fields declared here, not the inherited Software fields.
        /// </summary>
        public override string ToString()
        {
            return string.Format("EulaUrl: {0}, PrivacyPolicyUrl: {1}, OptionalImageUrl: {2}, DisplayMode: {3}", EulaUrl, PrivacyPolicyUrl, OptionalImageUrl, DisplayMode);
        }

        private bool Equals(Offer other)
        {
            // DisplayMode is an enum value, so it is compared with == rather than through a
            // null-safe Equals call.
            return base.Equals(other) && Equals(EulaUrl, other.EulaUrl) && Equals(PrivacyPolicyUrl, other.PrivacyPolicyUrl) && Equals(OptionalImageUrl, other.OptionalImageUrl) && DisplayMode == other.DisplayMode;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj is Offer && Equals((Offer)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (EulaUrl != null ? EulaUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PrivacyPolicyUrl != null ? PrivacyPolicyUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OptionalImageUrl != null ? OptionalImageUrl.GetHashCode() : 0);
                // The enum's integer value goes straight into the hash: CheckBox adds 0 and Button
                // adds 1, since neither member has an explicit value.
                hashCode = (hashCode * 397) ^ (int)DisplayMode;
                return hashCode;
            }
        }
    }
}
