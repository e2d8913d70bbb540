/*
 * Search filter: content types, languages and a maximum parental rating.
 */
using Selberio.Core;

namespace Bellelin.TV.DomainModel
{
    public class SearchOptions
    {
        public ContentType[] Types { get; set; }
        public Language[] Languages { get; set; }
        public ParentalRating MaximumRating { get; set; }
    }
}
