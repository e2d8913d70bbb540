namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents a language in which the user interface, a program, subtitles, or an audio track is presented.
    /// </summary>
    public sealed class Language
    {
        /// <summary>
        /// Wire strings are two-letter upper-case codes, except the combined "NL_FR" and "OFF".
        /// </summary>
        public static readonly Language French = new Language("FR");
        public static readonly Language Dutch = new Language("NL");
        public static readonly Language English = new Language("EN");
        public static readonly Language German = new Language("DE");
        public static readonly Language DutchAndFrench = new Language("NL_FR");
        public static readonly Language Off = new Language("OFF");

        /// <summary>
        /// Internal, so only the serializer side reads the wire string.
        /// </summary>
        internal string Value { get; }

        private Language(string value)
        {
            this.Value = value;
        }
    }
}
