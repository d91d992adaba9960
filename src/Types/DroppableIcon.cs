/*
 * Droppable that also carries a GoToUrl, which is included in equality, hashing and the ToString
 * output after the base fields.
 */
using System;

namespace DownloadGuide.Contracts.Types
{
    public sealed class DroppableIcon : Droppable
    {
        public Uri GoToUrl { get; set; }

        /// <summary>
        /// Runs the base five-field comparison first, then compares GoToUrl with the static
        /// null-safe object.Equals.
        /// </summary>
        private bool Equals(DroppableIcon other)
        {
            return base.Equals(other) && Equals(GoToUrl, other.GoToUrl);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because the class is sealed, this type test matches only DroppableIcon, just like
            // the exact type check in the base.
            return obj is DroppableIcon && Equals((DroppableIcon)obj);
        }

        public override int GetHashCode()
        {
            // Derived from the base hash, so equal DroppableIcons always share a hash code.
            unchecked
            {
                return (base.GetHashCode() * 397) ^ (GoToUrl != null ? GoToUrl.GetHashCode() : 0);
            }
        }

        public override string ToString()
        {
            return string.Format("{0}, GoToUrl: {1}", base.ToString(), GoToUrl);
        }
    }
}
