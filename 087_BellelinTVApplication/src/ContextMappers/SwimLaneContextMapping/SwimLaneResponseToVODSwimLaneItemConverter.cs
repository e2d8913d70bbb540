namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Observer;
    using Bellelin.Core.Time;
    using Bellelin.TV.Core;
    using Bellelin.TV.Renting.API;
    using Bellelin.TV.Renting.Implementation;
    using Bellelin.TV.VODCatalog.API;
    using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
    using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

    /// <summary>
    /// SwimLaneItem Context mapper.
    /// </summary>
    public class SwimLaneResponseToVODSwimLaneItemConverter :
        IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>,
        IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SwimLaneResponseToVODSwimLaneItemConverter"/> class.
        /// </summary>
        /// <param name="timeService">The time service.</param>
        /// <param name="creditService">The credit service.</param>
        /// <exception cref="ArgumentNullException">Argument null exception.</exception>
        public SwimLaneResponseToVODSwimLaneItemConverter(ITimeService timeService, ICreditService creditService)
        {
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this.CreditService = creditService ?? throw new ArgumentNullException(nameof(creditService));
        }

        /// <summary>
        /// Gets the time service.
        /// </summary>
        protected virtual ITimeService TimeService { get; }

        /// <summary>
        /// Gets the credit service.
        /// </summary>
        protected virtual ICreditService CreditService { get; }

        /// <summary>
        /// Conversion method.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <returns>VOD list.</returns>
        protected virtual IEnumerable<IVOD> Convert(BTAResponseGetNte2Swimlane source)
        {
            // An empty result is returned when either movies or the display list is null or empty.
            if (source?.Movies?.Any() != true || source.DisplayList?.Any() != true)
            {
                return new List<IVOD>();
            }

            Dictionary<string, IEnumerable<string>> linkMap = this.LinkMainMovieIdsWithTheirCorrespondingVariantIds(source.DisplayList);
            // Duplicate movies with the same ExternalId keep only the first one, so ToDictionary
            // cannot throw on a repeated key.
            var movieMap = source.Movies.Where(movie => movie?.MovieDetailLevel100?.ExternalId != null).GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToList().ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);
            var mainMovieIds = this.GetMainMovieIds(source.DisplayList);

            var credits = this.GetAllMovieCredits(source.DisplayList);
            // Main ids that are not a key in both movieMap and linkMap are skipped. Items that
            // map to null are dropped.
            var result = mainMovieIds.Where(mainMovieId => movieMap.ContainsKey(mainMovieId) && linkMap.ContainsKey(mainMovieId)).Select(mainMovieId => this.MapMovieInfoToSwimLaneItem(movieMap[mainMovieId], linkMap[mainMovieId], movieMap, source.Pricing, source.Rented, credits)).Where(item => item != null).ToList();

            return result;
        }

        protected virtual IObservable<IVOD> ObservableConvert(BTAResponseGetNte2Swimlane source)
        {
            // The subject is declared before it is assigned so that the callback can refer to it.
            // The callback only runs after the assignment.
            Subject<IVOD> result = null;

            if (source?.Movies?.Any() != true || source?.DisplayList?.Any() != true)
            {
                // With nothing to map, the subject completes as soon as it runs, and no items are
                // pushed.
                return result = new Subject<IVOD>(() => result.PushCompleted());
            }

            Dictionary<string, IEnumerable<string>> linkMap = this.LinkMainMovieIdsWithTheirCorrespondingVariantIds(source.DisplayList);
            var movieMap = source.Movies.Where(movie => movie?.MovieDetailLevel100?.ExternalId != null).GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToList().ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);
            var mainMovieIds = this.GetMainMovieIds(source.DisplayList);

            var credits = this.GetAllMovieCredits(source.DisplayList);
            // All lookup maps and the credit fetch are built eagerly, before the subject is
            // returned. Only the per-movie mapping runs inside the callback.
            result = new Subject<IVOD>(() =>
            {
                foreach (var mainMovieId in mainMovieIds.Where(id => movieMap.ContainsKey(id) && linkMap.ContainsKey(id)))
                {
                    var item = this.MapMovieInfoToSwimLaneItem(movieMap[mainMovieId], linkMap[mainMovieId], movieMap, source.Pricing, source.Rented, credits);
                    if (item != null)
                    {
                        result.PushNext(item);
                    }
                }

                // Completion is pushed after all items. Main ids missing from either map are
                // skipped.
                result.PushCompleted();
            });

            return result;
        }

        /// <summary>
        /// Get a list of all MainMovieIds linked to the swim lane (regardless wether the link is stored in the DisplayItemSL or (indirectly) in the SL's name.
        /// </summary>
        /// <param name="swimLaneDisplayList">The swim lane display list.</param>
        /// <returns>The list of MainMovieIds based on info in Display List.</returns>
        protected virtual IEnumerable<string> GetMainMovieIds(T_DisplayListSL swimLaneDisplayList)
        {
            if (swimLaneDisplayList == null)
            {
                return new List<string>();
            }

            var movieRefsList = new List<T_Movie_ref>();
            foreach (var t_DisplayItemSL in swimLaneDisplayList)
            {
                // Only entries whose ItemType is T_Movie_ref are read, so other item types in the
                // display list are ignored.
                movieRefsList.AddRange(t_DisplayItemSL.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value));
            }

            var mainMovieRefs = movieRefsList.Where(item => item.Ref != null);
            // Main ids keep display order and may repeat. A repeated id produces a duplicate item.
            return mainMovieRefs.Select(movieRef => movieRef.Ref).ToList();
        }

        /// <summary>
        /// Map the MainMovieIds from the display list to their corresponding VariantIds.
        /// </summary>
        /// <param name="swimLaneDisplayList">The swim lane display list.</param>
        /// <returns>The map of MainMovieIds linked to VariantIds based on info in Display List.</returns>
        protected virtual Dictionary<string, IEnumerable<string>> LinkMainMovieIdsWithTheirCorrespondingVariantIds(T_DisplayListSL swimLaneDisplayList)
        {
            var movieRefsMap = new Dictionary<string, IEnumerable<string>>();
            if (swimLaneDisplayList != null)
            {
                foreach (var t_DisplayItemSL in swimLaneDisplayList)
                {
                    var movieRefsList = t_DisplayItemSL.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList();
                    if (movieRefsList?.Any() != true)
                    {
                        continue;
                    }

                    // The first reference with a Ref is taken as the main movie. When no entry has
                    // a Ref, mainMovie is null and the item is skipped.
                    T_Movie_ref mainMovie = movieRefsList?.Where(item => item?.Ref != null).FirstOrDefault();

                    var variantIds = movieRefsList.Where(item => item?.ExtRef != null)
                        .Select(extRef => extRef.ExtRef).ToList();

                    // A main id seen in more than one display item keeps only the variants of the
                    // last one.
                    if (mainMovie != null)
                    {
                        movieRefsMap[mainMovie.Ref] = variantIds;
                    }
                }
            }

            return movieRefsMap;
        }

        /// <summary>
        /// Collects credits keyed by movie id for every main movie and variant referenced in the
        /// display list.
        /// </summary>
        private IDictionary<string, IEnumerable<ICredit>> GetAllMovieCredits(T_DisplayListSL swimLaneDisplayList)
        {
            var creditsMovieMap = new Dictionary<string, IEnumerable<ICredit>>();

            if (swimLaneDisplayList == null)
            {
                return creditsMovieMap;
            }

            IList<IRentItemId> rentItemIds = new List<IRentItemId>();
            foreach (var t_DisplayItemSL in swimLaneDisplayList)
            {
                var movieRefsList = t_DisplayItemSL.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList();
                if (movieRefsList?.Any() != true)
                {
                    continue;
                }

                T_Movie_ref mainMovie = movieRefsList?.Where(item => item?.Ref != null).FirstOrDefault();
                if (mainMovie != null)
                {
                    rentItemIds.Add(new RentItemId(mainMovie.Ref));
                }

                rentItemIds.AddRange(movieRefsList.Where(item => item?.ExtRef != null)
                    .Select(extRef => new RentItemId(extRef.ExtRef)).ToList());
            }

            // Credits for every main and variant id in the lane are fetched in one blocking call.
            // A null response leaves the map empty, so every variant is mapped without credits.
            var creditsMap = this.CreditService.GetCredits(null, rentItemIds).GetAwaiter().GetResult()?.Result;
            if (creditsMap != null)
            {
                // Keys are re-indexed by their string Id, so lookups can use the plain variant id.
                creditsMap.Keys.ToList().ForEach(key => creditsMovieMap[key.Id] = creditsMap[key]);
            }

            return creditsMovieMap;
        }

        /// <summary>
        /// Maps the movie info to swim lane item.
        /// </summary>
        /// <param name="movie">The movie.</param>
        /// <param name="variants">The variant movie ids.</param>
        /// <param name="movieMap">The movie map.</param>
        /// <param name="priceList">The price list.</param>
        /// <param name="rentalList">The movie rentals.</param>
        /// <param name="credits">The credits list.</param>
        /// <returns>IVOD Item.</returns>
        protected virtual IVOD MapMovieInfoToSwimLaneItem(
            T_Movie movie,
            IEnumerable<string> variants,
            Dictionary<string, T_Movie> movieMap,
            T_Pricing priceList,
            T_Rented rentalList,
            IDictionary<string, IEnumerable<ICredit>> credits)
        {
            List<string> variantIds = variants?.ToList();

            IVOD result = null;

            var mainMovieId = movie?.MovieDetailLevel100?.ExternalId;
            // A movie without an ExternalId yields null, which the callers filter out.
            if (mainMovieId == null)
            {
                return result;
            }

            var variantMovieList = new List<string>
            {
                mainMovieId,
            };

            if (variantIds != null && variantIds.Any())
            {
                variantMovieList.AddRange(variantIds);
            }

            var now = TimeService.GetCurrentTime();
            // Only rentals that have a movie reference and have not yet expired count. A rental
            // whose ExpireTime equals now still counts.
            var movieRentals = rentalList?.RentedItems?.Where(item => item.RentedMovie?.MovieRef != null && item.ExpireTime >= now).ToList();

            // The main movie is always mapped first. Ids with no movie in movieMap map to null and
            // are left out.
            var variantsArray = variantMovieList.Select(variantId => this.MapVariantToSwimlaneItem(variantId, movieMap, movieRentals, priceList, credits.ContainsKey(variantId) ? credits[variantId] : null)).Where(item => item != null).ToList();

            // A rental of the main movie is preferred. Otherwise the first rented variant in list
            // order, main first, is used.
            IRental rentedItem = variantsArray?.FirstOrDefault(variant => variant.Id?.Id == mainMovieId) as IRental;

            if (rentedItem == null)
            {
                rentedItem = variantsArray?.Select(variant => variant as IRental).Where(variant => variant != null).FirstOrDefault();
            }

            if (rentedItem != null)
            {
                // Variant ids are de-duplicated for the item, but variantsArray keeps one entry
                // per listed id, including repeats.
                result = SwimLaneItemFactory.CreateRentedVODAndVODVariantSwimLaneItem(mainMovieId, variantIds?.Distinct(), variantsArray, rentedItem);
            }
            else if (variantsArray.OfType<IRentItem>().Any(item => item != null))
            {
                result = SwimLaneItemFactory.CreateRentableVODAndVODVariantSwimLaneItem(mainMovieId, variantIds?.Distinct(), variantsArray);
            }
            else
            {
                result = SwimLaneItemFactory.CreateVODAndVODVariantSwimLaneItem(mainMovieId, variantIds?.Distinct(), variantsArray);
            }

            return result;
        }

        /// <summary>
        /// Maps the VOD variant to swim lane item.
        /// </summary>
        /// <param name="variantId">The variant id.</param>
        /// <param name="movieMap">The movie map.</param>
        /// <param name="movieRentals">The movie rentals.</param>
        /// <param name="priceList">The price list.</param>
        /// <param name="credits">The list of credits.</param>
        /// <returns>IVODVariant item.</returns>
        protected virtual IVODVariant MapVariantToSwimlaneItem(
            string variantId,
            Dictionary<string, T_Movie> movieMap,
            IEnumerable<T_RentedItem> movieRentals,
            T_Pricing priceList,
            IEnumerable<ICredit> credits)
        {
            IVODVariant result = null;

            if (string.IsNullOrWhiteSpace(variantId) || movieMap?.Any() != true || !movieMap.ContainsKey(variantId))
            {
                return result;
            }

            // A rental matches on either its Ref or its ExtRef, so main and variant ids are both
            // found. The first match wins.
            var movieRental = movieRentals?.FirstOrDefault(rental => rental.RentedMovie?.MovieRef?.Ref == variantId || rental.RentedMovie?.MovieRef?.ExtRef == variantId);

            // A rental takes precedence over pricing, so a rented variant is never shown as
            // rentable.
            if (movieRental != null)
            {
                result = SwimLaneItemFactory.CreateRentedVODVariantSwimLaneItem(movieMap[variantId], movieRental);
                return result;
            }

            // Price list
            var movieList = priceList?.Where(price => price.MovieRef?.Ref == variantId || price.MovieRef?.ExtRef == variantId).ToList();
            // Every price entry that references the variant is passed on, not only the first one.
            if (movieList?.Any() == true)
            {
                result = SwimLaneItemFactory.CreateRentableVODVariantSwimLaneItem(movieMap[variantId], movieList, credits);
            }
            else
            {
                result = SwimLaneItemFactory.CreateVODVariantSwimLaneItem(movieMap[variantId]);
            }

            return result;
        }

        IObservable<IVOD> IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>>.Convert(BTAResponseGetNte2Swimlane source) => this.ObservableConvert(source);

        IEnumerable<IVOD> IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>.Convert(BTAResponseGetNte2Swimlane source) => this.Convert(source);
    }
}
