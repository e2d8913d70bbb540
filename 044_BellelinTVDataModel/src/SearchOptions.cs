namespace Bellelin.TV.DataModel
{
    using Selberio.Core;

    /// <summary>
    /// Defines the search options
    /// </summary>
    public class SearchOptions
    {
        /// <summary>
        /// Gets or sets the search content types
        /// </summary>
        public ContentType[] Types { get; set; }

        /// <summary>
        /// Gets or sets the required channel languages
        /// </summary>
        public Language[] Languages { get; set; }

        /// <summary>
        /// Gets or sets the maximum rating for search results
        /// </summary>
        public ParentalRating MaximumRating { get; set; }
    }
}
