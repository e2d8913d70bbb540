/*
 * Turns a swimlane response, plus subscribed package ids, rentals and credits keyed by VOD id,
 * into the list of VOD variant groups the swimlane shows. ExtractVODInformation removes duplicate
 * movies by ExternalId and walks the display list in order. For each movie, GetMainMovieIds
 * supplies the main Refs, ExtractVODVariantIdsForMovie gathers the variant ids and
 * ComposeVODVariantGroup converts the movie with its prices. FilterRentalInformation narrows the
 * rentals to movies referenced in the display list, and each group then goes to the aggregation
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters.Swimlane
{
    public class SwimLaneResponseToVODVariantGroupSwimLaneItemConverter : IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IEnumerable<IVODVariantGroup>>
    {
        private readonly IVODDataAggregationFactory _VODDataAggregationFactory;
        private readonly IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> _T_MovieToVODVariantConverter;

        public SwimLaneResponseToVODVariantGroupSwimLaneItemConverter(IVODDataAggregationFactory vodDataAggregationFactory,
                                                                      IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> t_MovieToVODVariantConverter)
        {
            _VODDataAggregationFactory = vodDataAggregationFactory ?? throw new ArgumentNullException(nameof(vodDataAggregationFactory));
            _T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
        }

        /// <summary>
        /// Only the tuple itself must be non-null. A null response, or null lists inside it, leads
        /// to an empty result, because ExtractVODInformation returns an empty array for them.
        /// </summary>
        protected virtual IEnumerable<IVODVariantGroup> Convert(Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var btaSwimlaneResponse = source.Item1;
            var subscribedPackageIds = source.Item2;
            var rentals = source.Item3;
            var credits = source.Item4;

            var priceList = btaSwimlaneResponse?.Pricing;
            var displayList = btaSwimlaneResponse?.DisplayList;
            var movieList = btaSwimlaneResponse?.Movies;

            var vods = ExtractVODInformation(movieList, displayList, priceList);
            var relevantRentals = FilterRentalInformation(rentals, displayList);

            // Every group gets the same filtered rentals and package ids. Credits are looked up by
            // the group's id string, and a missing dictionary or key passes null.
            return vods?.Select(group => _VODDataAggregationFactory.AggregateVODVariantGroupData(group, relevantRentals, credits?.ContainsKey(group.Id.Id) == true ? credits[group.Id.Id] : null, subscribedPackageIds)).ToList();
        }

        /// <summary>
        /// Collects one id per movie reference in the display list, its ExtRef if set and otherwise
        /// its Ref, then keeps the rentals whose offer id is among them. For example, references
        /// {Ref M1} and {Ref M2, ExtRef M2-HD} give ids [M1, M2-HD], so a rental of M2 is dropped.
        /// </summary>
        private IEnumerable<IRental> FilterRentalInformation(IEnumerable<IRental> rentals, T_DisplayListSL displayList)
        {
            // No rentals or an empty display list gives an empty array, never null.
            if (rentals?.Any() != true
                || displayList?.Any() != true)
            {
                return new IRental[0];
            }

            var allMovieIds = new List<string>();
            var children = new List<T_Movie_ref>();
            foreach (var displayItemSl in displayList)
            {
                children.AddRange(displayItemSl.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value));
            }

            allMovieIds.AddRange(children.Select(movieRef => movieRef.ExtRef ?? movieRef.Ref).ToList().Where(item => item != null));

            if (!allMovieIds.Any())
            {
                return new IRental[0];
            }

            return rentals.Where(rental => allMovieIds.Contains(rental.RentOffer.Id.Id)).ToList();
        }

        /// <summary>
        /// Retrieve the VODVariant information from the BTA response that contains all movies and displaylist
        /// </summary>
        /// <param name="movieList">All movies used in this swimlane</param>
        /// <param name="displayList">All VOD's that have to be shown in this swimlane</param>
        /// <param name="priceList">All prices for the VOD's in this swimlane</param>
        private IEnumerable<IVODVariantGroup> ExtractVODInformation(T_MovieList movieList, T_DisplayListSL displayList, T_Pricing priceList)
        {
            // Each movie must carry a MovieDetailLevel100 with a non-null ExternalId for the
            // grouping and dictionary below. Prices are matched to a main id through MovieRef.Ref,
            // and a null price list passes null prices to the converter.
            if (movieList?.Any() != true || displayList?.Any() != true)
            {
                return new IVODVariantGroup[0];
            }

            // Make sure we don't have any movie duplicates.
            var movieMap = movieList
                           .GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
                           .Select(g => g.First())
                           .ToList()
                           .ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);

            // Display order decides group order. A displayed Ref with no movie of that
            // ExternalId in the movie list is skipped.
            return GetMainMovieIds(displayList)
                   .Where(vodId => movieMap.ContainsKey(vodId))
                   .Select(vodId => ComposeVODVariantGroup(movieMap[vodId], ExtractVODVariantIdsForMovie(vodId, displayList), priceList?.Where(price => price?.MovieRef?.Ref == vodId)))
                   .Where(item => item != null)
                   .ToList();
        }

        /// <summary>
        /// Retrieve all the main VOD ID's that are sent in the displaylist of the BTA response
        /// </summary>
        private IEnumerable<string> GetMainMovieIds(T_DisplayListSL displayList)
        {
            // Returns the Ref of every movie reference in every display item, in display order and
            // with repeats kept, so a movie displayed twice yields two groups.
            if (displayList == null)
            {
                return new List<string>();
            }
            var children = new List<T_Movie_ref>();
            foreach (var displayItemSl in displayList)
            {
                children.AddRange(displayItemSl.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value));
            }

            return children.Where(item => item != null && item.Ref != null)
                           .Select(movieRef => movieRef.Ref)
                           .ToList();
        }

        /// <summary>
        /// Retrieve the VOD variant ID's of the given movie ID in the given displaylist
        /// </summary>
        /// <param name="mainVODVariantId">ID of the movie we need to check</param>
        /// <param name="displayList">all movies in the swimlane</param>
        private IEnumerable<string> ExtractVODVariantIdsForMovie(string mainVODVariantId, T_DisplayListSL displayList)
        {
            // A null or empty id gives null, which ComposeVODVariantGroup passes on as a null
            // variant list.
            if (string.IsNullOrEmpty(mainVODVariantId))
            {
                return null;
            }

            // The main id comes first. The loop then finds the first display item whose first
            // Ref-bearing reference has this Ref, and appends the ExtRef of each of that item's
            // references. For example, an item [Ref M1, ExtRef V2, ExtRef V3] gives [M1, V2, V3].
            var vodVariantIds = new List<string> {mainVODVariantId};

            if (displayList == null)
            {
                return vodVariantIds;
            }

            foreach (var displayItemSl in displayList)
            {
                var children = displayItemSl.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList();
                var orderedMovie = children.FirstOrDefault(item => item.Ref != null);
                if (orderedMovie?.Ref == mainVODVariantId)
                {
                    vodVariantIds.AddRange(children.Where(item => item.ExtRef != null).Select(extRef => extRef.ExtRef));
                    // Only the first matching display item contributes, and if none matches the
                    // list holds just the main id.
                    break;
                }
            }

            return vodVariantIds;
        }

        /// <summary>
        /// The movie and its matched prices become the main variant through the injected converter,
        /// and each variant id string is wrapped in a VODVariantId.
        /// </summary>
        private IVODVariantGroup ComposeVODVariantGroup(T_Movie vod, IEnumerable<string> variants, IEnumerable<Price> priceList)
        {
            return new VODVariantGroup(_T_MovieToVODVariantConverter.Convert(Tuple.Create(vod, priceList)),
                                       variants?.Select(variantId => new VODVariantId(variantId)).ToList());
        }

        /// <summary>
        /// Forwards to the protected virtual Convert, so subclasses that override it change what
        /// callers of the interface get.
        /// </summary>
        IEnumerable<IVODVariantGroup> IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IEnumerable<IVODVariantGroup>>.Convert(Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>> source)
        {
            return Convert(source);
        }
    }
}
