/*
 * Immutable option entry holding text, a parameter, an opt-in flag and a visibility flag, all
 * fixed by the constructor and compared by value.
 */
namespace DownloadGuide.Contracts.Types
{
    public sealed class SelectableOption
    {
        /// <summary>
        /// Arguments come in the order text, parameter, isOptIn, isVisible; all four feed equality,
        /// hashing and ToString.
        /// </summary>
        public SelectableOption(string text, string parameter, bool isOptIn, bool isVisible)
        {
            IsVisible = isVisible;
            IsOptIn = isOptIn;
            Parameter = parameter;
            Text = text;
        }

        public string Text { get; private set; }
        public string Parameter { get; private set; }
        public bool IsOptIn { get; private set; }
        public bool IsVisible { get; private set; }

        private bool Equals(SelectableOption other)
        {
            return string.Equals(Text, other.Text) && string.Equals(Parameter, other.Parameter) && IsOptIn.Equals(other.IsOptIn) && IsVisible.Equals(other.IsVisible);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // SelectableOption is sealed, so this type test accepts only instances of this class.
            return obj is SelectableOption && Equals((SelectableOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null Text or Parameter count as 0; for example, both null with both flags false
                // gives a hash of 0.
                var hashCode = Text != null ? Text.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (Parameter != null ? Parameter.GetHashCode() : 0);
                // A bool hashes to 1 for true and 0 for false, so each flag xors 0 or 1 into the
                // running value.
                hashCode = (hashCode * 397) ^ IsOptIn.GetHashCode();
                hashCode = (hashCode * 397) ^ IsVisible.GetHashCode();
                return hashCode;
            }
        }

        public override string ToString()
        {
            return string.Format("Text: {0}, Parameter: {1}, IsOptIn: {2}, IsVisible: {3}", Text, Parameter, IsOptIn, IsVisible);
        }
    }
}
