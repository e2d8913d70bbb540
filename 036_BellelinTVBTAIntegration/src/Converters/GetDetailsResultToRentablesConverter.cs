/*
 * Turns a details result, given as a display list, a sales order id and a movie list, into a list
 * of rentables. For each movie variant it finds the display item that refers to that variant's
 * external id. It collects the external refs of the item's other movie references as product offer
 * ids. It then hands the variant, those ids and the sales order id to the injected movie
 * converter. Variants for which that converter returns null are left out of the result.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class GetDetailsResultToRentablesConverter : IConverter<Tuple<T_DisplayList, string, T_MovieList>, ICollection<IRentable>>
    {
        /// <summary>
        /// Does the per-variant work; the constructor refuses a null converter, so Convert can call
        /// it without checks.
        /// </summary>
        private readonly IConverter<Tuple<T_Movie, ICollection<string>, string>, IRentable> _MovieToRentableConverter;

        public GetDetailsResultToRentablesConverter(IConverter<Tuple<T_Movie, ICollection<string>, string>, IRentable> movieToRentableConverter)
        {
            _MovieToRentableConverter = movieToRentableConverter ?? throw new ArgumentNullException(nameof(movieToRentableConverter));
        }
        #region IConverter<Tuple<T_DisplayList, string, T_MovieList>,ICollection<IRentable>> Members

        public ICollection<IRentable> Convert(Tuple<T_DisplayList, string, T_MovieList> source)
        {
            if (source == null)
            {
                return null;
            }

            var (displayList, salesOrderId, movieList) = source;
            // If either list is missing the result is null rather than an empty list; a null sales
            // order id is passed on as it is.
            if (movieList == null || displayList == null)
            {
                return null;
            }

            var rentablesList = new List<IRentable>();

            foreach (var variant in movieList)
            {
                // Only the first display item holding a movie reference to this variant's external
                // id is used.
                var displayItem =
                    displayList.FirstOrDefault(item =>
                        item.Any(obj => obj is T_Movie_ref movieRef && movieRef.Ref == variant.MovieDetailLevel100.ExternalId));

                // Stays null when no display item matched, which the injected converter receives
                // as distinct from an empty list of offers.
                List<string> productOfferIds = null;
                if (displayItem != null)
                {
                    // Every movie reference other than the variant's own reference is taken;
                    // entries of other object types in the display item are skipped.
                    productOfferIds = displayItem
                        .OfType<T_Movie_ref>()
                        .Where(i => ((T_Movie_ref)i).Ref != variant.MovieDetailLevel100.ExternalId)
                        .Select(i => ((T_Movie_ref)i).ExtRef)
                        .ToList();
                }
                // The cast lets the List be passed as the ICollection slot of the tuple, including
                // when it is null.
                var rentable = _MovieToRentableConverter.Convert(Tuple.Create(variant, (ICollection<string>)productOfferIds, salesOrderId));
                if (rentable != null)
                {
                    rentablesList.Add(rentable);
                }
            }

            return rentablesList;
        }

        #endregion
    }
}
