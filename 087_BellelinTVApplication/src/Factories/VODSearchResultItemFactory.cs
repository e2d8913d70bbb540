/*
 * Builds search result items for a VOD in two forms: rented, from an id, its catalog variants and
 * rentals, and rentable, from a single VOD. For the rented form, each rental's rent items are
 * unwrapped from VODVariantRentItemAdapter to the underlying movie. The injected converter turns
 * that movie into a variant, which is then wrapped as a RentedVODVariant tied to its rental. The
 * catalog variants are then appended as RentableVODVariant. Both methods return null instead of an
 * item when their input gives nothing to build from.
 */
#region References

using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Bellelin.TV.Application.Factories
{
    public class VODSearchResultItemFactory : IVODSearchResultItemFactory
    {
        #region Properties

        private readonly IConverter<BTA.Model.T_Movie, IVODVariant> _BTAMovieToVODVariantConverter;

        #endregion

        #region Constructors

        public VODSearchResultItemFactory(IConverter<BTA.Model.T_Movie, IVODVariant> btaMovieToVODVariantConverter)
        {
            if (btaMovieToVODVariantConverter == null) throw new ArgumentNullException("btaMovieToVODVariantConverter");

            _BTAMovieToVODVariantConverter = btaMovieToVODVariantConverter;
        }

        #endregion

        #region Methods

        protected virtual ISearchResultItem CreateRentedVODSearchResultItem(IVODId vodId, IEnumerable<IVODVariant> variants, IEnumerable<IRental> rentals)
        {
            List<IRental> rentalsList = rentals == null ? null : rentals.ToList();
            // The rentals are copied to a list once so they can be checked, enumerated and read
            // for First without being enumerated again.
            if (rentalsList == null || !rentalsList.Any() || vodId == null)
                return null;

            List<IVODVariant> retList = new List<IVODVariant>();

            foreach (IRental rental in rentalsList)
            {
                // Null-conditional access makes a rental with no offer or no rent items contribute
                // nothing. Rent items of another type, or whose movie or converted variant is
                // null, become null and are removed by the Where.
                List<RentedVODVariant> rentedVariants = rental.RentOffer?.RentItems?
                        .Select(rentItem =>
                        {
                            BTA.Model.T_Movie movie = (rentItem as VODVariantRentItemAdapter)?.ContainedItem;
                            if (movie == null)
                                return null;

                            IVODVariant btaVariant = _BTAMovieToVODVariantConverter.Convert(movie);
                            if (btaVariant == null)
                                return null;

                            return new RentedVODVariant(btaVariant, rental);
                        })
                        .Where(item => item != null)
                        .ToList();

                if (rentedVariants != null && rentedVariants.Any())
                {
                    retList.AddRange(rentedVariants);
                }
            }

            // Rentals were given, but none produced a variant, so the VOD is not treated as
            // rented.
            if (retList == null || !retList.Any()) // We don't have information that tells us this VOD was rented.
                return null;

            List<IVODVariant> rentableVariants = variants == null
                ? null
                : variants.Select(variant => (IVODVariant)new RentableVODVariant(variant)).ToList();

            // Rented variants come first, then rentable ones, with no de-duplication. Two rentals
            // with one movie each plus three catalog variants give five entries, and a rented
            // variant also in the catalog appears once under each wrapper.
            List<IVODVariant> allVariants = new List<IVODVariant>();

            allVariants.AddRange(retList);

            if (rentableVariants != null && rentableVariants.Any())
                allVariants.AddRange(rentableVariants);

            // Only the first rental in input order is attached to the RentedVOD itself; each
            // rented variant still keeps its own rental.
            return new SearchResultItem<IVOD>(new RentedVOD(vodId, allVariants, rentalsList.First()));
        }

        protected virtual ISearchResultItem CreateRentableVODSearchResultItem(IVOD vod)
        {
            if (vod == null)
                return null;

            IVOD vodItem;

            var variant = vod as IVODVariant;

            // A VOD that is also a variant is wrapped in RentableVODAndVODVariant so both roles
            // are kept; any other VOD becomes a plain RentableVOD.
            if (variant != null)
            {
                vodItem = new RentableVODAndVODVariant(vod, variant);
            }
            else
            {
                vodItem = new RentableVOD(vod);
            }

            return new SearchResultItem<IVOD>(vodItem);
        }

        #endregion

        #region IVODSearchResultItemFactory

        ISearchResultItem IVODSearchResultItemFactory.CreateRentedVODSearchResultItem(IVODId vodId, IEnumerable<IVODVariant> variants, IEnumerable<IRental> rentals)
        {
            return CreateRentedVODSearchResultItem(vodId, variants, rentals);
        }

        ISearchResultItem IVODSearchResultItemFactory.CreateRentableVODSearchResultItem(IVOD vod)
        {
            return CreateRentableVODSearchResultItem(vod);
        }

        #endregion
    }
}
