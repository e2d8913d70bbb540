/*
 * Wraps the airings produced for a program into one search result item. The injected
 * program-to-airings converter does all the conversion, and its sequence is handed to a
 * SearchResultItem typed on IEnumerable<IAiring>.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class BTAProgramToSearchResultItemConverter : IConverter<T_Program, ISearchResultItem>
    {
        public BTAProgramToSearchResultItemConverter(IConverter<T_Program, IEnumerable<IAiring>> btaProgramToAiringsConverter)
        {
            // A null converter is rejected here, so Convert never dereferences a null
            // collaborator.
            BTAProgramToAiringsConverter =
                btaProgramToAiringsConverter ?? throw new ArgumentNullException(nameof(btaProgramToAiringsConverter));
        }

        protected virtual IConverter<T_Program, IEnumerable<IAiring>> BTAProgramToAiringsConverter { get; }

        ISearchResultItem IConverter<T_Program, ISearchResultItem>.Convert(T_Program source) => Convert(source);

        protected virtual ISearchResultItem Convert(T_Program source)
        {
            return new SearchResultItem<IEnumerable<IAiring>>(BTAProgramToAiringsConverter.Convert(source));
        }
    }
}
