/*
 * Maps domain search options onto the data-model options sent to the search backend. Each content
 * type and the maximum parental rating go through injected converters, and languages pass through
 * unchanged. A null source gives null, which callers forward as it is.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;
using System.Linq;
using SearchOptions = Bellelin.TV.DomainModel.SearchOptions;

namespace Bellelin.TV.DomainModelServices.Converters
{
    public class SearchOptionsConverter : IConverter<SearchOptions, Bellelin.TV.DataModel.SearchOptions>
    {
        public SearchOptionsConverter(
            IConverter<ContentType, DataModel.ContentType> contentTypeConverter,
            IConverter<ParentalRating, DataModel.ParentalRating> parentalRatingConverter)
        {
            this.ContentTypeConverter = contentTypeConverter ?? throw new ArgumentNullException(nameof(contentTypeConverter));
            this.ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
        }

        protected virtual IConverter<ContentType, DataModel.ContentType> ContentTypeConverter { get; }
        protected virtual IConverter<ParentalRating, DataModel.ParentalRating> ParentalRatingConverter { get; }

        /// <summary>
        /// Types keeps its null, meaning no type filter is applied. A non-null list, even an empty
        /// one, becomes an array of converted types. MaximumRating is converted whatever its value.
        /// </summary>
        Bellelin.TV.DataModel.SearchOptions IConverter<SearchOptions, DataModel.SearchOptions>.Convert(SearchOptions source)
        {
            Bellelin.TV.DataModel.SearchOptions result = null;
            if (source != null)
            {
                result = new Bellelin.TV.DataModel.SearchOptions
                {
                    Types = source.Types?.Select(x => this.ContentTypeConverter.Convert(x))?.ToArray(), // If null means no filtering
                    Languages = source.Languages, // If null means no filtering
                    MaximumRating = this.ParentalRatingConverter.Convert(source.MaximumRating),
                };
            }

            return result;
        }
    }
}
