/*
 * Wraps the airings built for a program in a search result item. All of the work is done by the
 * injected program-to-airings converter, so its empty results and its exceptions pass straight
 * through to the caller.
 */
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;
using Bellelin.TV.Application.Models.Search;

namespace Bellelin.TV.Application.Converters
{
    public class BTAProgramToSearchResultItemConverter : IConverter<T_Program, ISearchResultItem>
    {
        public BTAProgramToSearchResultItemConverter(IConverter<T_Program, IEnumerable<IAiring>> btaProgramToAiringsConverter)
        {
            // The airings converter is required; a null one fails at construction rather than at
            // the first conversion.
            BTAProgramToAiringsConverter = btaProgramToAiringsConverter ?? throw new System.ArgumentNullException(nameof(btaProgramToAiringsConverter));
        }

        protected virtual IConverter<T_Program, IEnumerable<IAiring>> BTAProgramToAiringsConverter { get; }

        ISearchResultItem IConverter<T_Program, ISearchResultItem>.Convert(T_Program source)
        {
            return Convert(source);
        }

        protected virtual ISearchResultItem Convert(T_Program source)
        {
            return new SearchResultItem<IEnumerable<IAiring>>(BTAProgramToAiringsConverter.Convert(source));
        }
    }
}
