/*
 * Holds one movie search hit: the movie record plus its prices and variant identifiers, all
 * settable.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Search.Implementation
{
    public class MovieSearchResult
    {
        public T_Movie Movie { get; set; }

        public IEnumerable<Price> PriceList { get; set; }

        public IEnumerable<String> VariantIds { get; set; }
    }
}
