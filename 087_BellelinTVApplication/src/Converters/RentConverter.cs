/*
 * Adapts rental items into movie and price objects. A rent item becomes a T_Movie by trying three
 * routes in order and stopping at the first that yields a movie. A rental item becomes a Price
 * that carries only its rental cost.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters
{
    public class RentConverter : IConverter<IRentItem, T_Movie>,
                                 IConverter<T_RentalItem, Price>
    {
        T_Movie IConverter<IRentItem, T_Movie>.Convert(IRentItem source)
        {
            return Convert(source);
        }

        Price IConverter<T_RentalItem, Price>.Convert(T_RentalItem source)
        {
            return Convert(source);
        }

        #region Convert methods

        /// <summary>
        /// The order is: convert the item itself, then its IVOD form, then each of that VOD's
        /// variants, taking the first non-null result. A null source, or all routes failing,
        /// returns null.
        /// </summary>
        protected virtual T_Movie Convert(IRentItem source)
        {
            var vod = source?.ConvertDecorating<IRentItem, IVOD>();

            T_Movie movie = source?.ConvertDecorating<IRentItem, T_Movie>();

            if (movie == null && vod != null)
            {
                movie = vod.ConvertDecorating<IVOD, T_Movie>();
            }

            if (movie == null && vod != null && vod.Variants?.Any() == true)
            {
                movie = vod.Variants.Select(variant => variant.ConvertDecorating<IVODVariant, T_Movie>()).Where(movie => movie is { }).FirstOrDefault();
            }

            return movie;
        }

        /// <summary>
        /// Expects a non-null source. The cost is cast to double, the price determination is left
        /// Undefined and no Usoc is set.
        /// </summary>
        protected virtual Price Convert(T_RentalItem source)
        {
            return new Price
                   {
                       InvoicePrice = new InvoicePrice
                                      {
                                          PriceDeterminationResult = T_PriceDeterminationResult.Undefined,
                                          ActualPrice = (double)source.RentalCost,
                                          Usoc = null
                                      }
                   };
        }

        #endregion
    }
}
