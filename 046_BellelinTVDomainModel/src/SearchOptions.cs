using Selberio.Core;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Filters added to the search query to eg. narrow down the amount of content returned.
    /// </summary>
    public class SearchOptions
    {
        /// <summary>
        /// Only return results of these content types.
        /// </summary>
        public ContentType[] Types { get; set; }

        /// <summary>
        /// Only return results with this language. Defaults to all languages.
        /// </summary>
        public Language[] Languages { get; set; }

        /// <summary>
        /// Only return results with a parental rating equal to or below the specified value.
        /// </summary>
        public ParentalRating MaximumRating { get; set; }
    }
}
