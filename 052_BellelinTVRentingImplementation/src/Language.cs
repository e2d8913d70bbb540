namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converters copy the back-end language string as given, without checking its length.
    /// </summary>
    public class Language
    {
        /// <summary>
        /// Gets or sets the ISO 639-2 (three-letter) language code
        /// </summary>
        public string ISOLanguage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this content is a descriptive track for the 
        /// visually impaired
        /// </summary>
        public bool IsDescriptive { get; set; }
    }
}
