/*
 * Software offer with EULA and privacy-policy links and three SelectableOption slots, all added to
 * the inherited value equality and hashing.
 */
using System;

namespace DownloadGuide.Contracts.Types
{
    public sealed class MainOffer : Software
    {
        public Uri EulaUrl { get; set; }
        public Uri PrivacyPolicyUrl { get; set; }
        public SelectableOption OptionOne { get; set; }
        public SelectableOption OptionTwo { get; set; }
        public SelectableOption OptionThree { get; set; }

        /// <summary>
        /// Reaches the typed Software comparison through base, then compares the links and options
        /// null-safely; SelectableOption compares by value, so options built from equal arguments
        /// match.
        /// </summary>
        private bool Equals(MainOffer other)
        {
            return base.Equals(other) && Equals(EulaUrl, other.EulaUrl) && Equals(PrivacyPolicyUrl, other.PrivacyPolicyUrl) && Equals(OptionOne, other.OptionOne) && Equals(OptionTwo, other.OptionTwo) && Equals(OptionThree, other.OptionThree);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj is MainOffer && Equals((MainOffer)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from the Software hash so that both levels of fields contribute; each
                // null property below adds 0.
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (EulaUrl != null ? EulaUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PrivacyPolicyUrl != null ? PrivacyPolicyUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OptionOne != null ? OptionOne.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OptionTwo != null ? OptionTwo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OptionThree != null ? OptionThree.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Prints only the fields declared here; none of the inherited Software fields appear in
        /// the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("EulaUrl: {0}, PrivacyPolicyUrl: {1}, OptionOne: {2}, OptionTwo: {3}, OptionThree: {4}", EulaUrl, PrivacyPolicyUrl, OptionOne, OptionTwo, OptionThree);
        }
    }
}
