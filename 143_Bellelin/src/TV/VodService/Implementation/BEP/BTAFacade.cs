/*
 * Wraps two BTA calls behind static helpers that take the needed service and request context from
 * the caller. Each helper builds its request parameters from the application-area request context
 * through ApplicationAreaSpecificRequestParameterFactory, adds call-specific data and returns the
 * service's task without awaiting it. No state is kept between calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;

namespace Bellelin.TV.VodService.Implementation.BEP
{
    /// <summary>
    /// Provide easy access to certain BTA calls.
    /// </summary>
    internal static class BTAFacade
    {
        public static Task<GetServerListResult> GetServerList(IGlobalDataService globalDataService, IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext, CancellationToken? cancellationToken)
        {
            GetServerListRequestParameters requestParameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetServerListRequestParameters>(btaApplicationAreaRequestContext);

            return globalDataService.GetServerList(requestParameters, cancellationToken);
        }

        /// <summary>
        /// The cast of rentalPeriod.TotalMinutes to long truncates: 48 hours gives 2880, but 90
        /// seconds (1.5 minutes) gives 1.
        /// </summary>
        public static Task<ItemRentalResult> Rent(T_Movie movie, T_PriceDeterminationResult priceDeterminationResult, TimeSpan rentalPeriod, IRentalService rentalService, IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext, CancellationToken? cancellationToken)
        {
            ItemRentalRequestParameters requestParameters = ApplicationAreaSpecificRequestParameterFactory.Create<ItemRentalRequestParameters>(btaApplicationAreaRequestContext);
            // GetExternalId takes the ExternalId from the highest detail level present, from 100
            // down to 0, and gives null if the movie or every level lacks one.
            string externalVodId = VodSemantics.GetExternalId(movie);
            requestParameters.DocumentItemRental = new BTADocItemRental
            {
                Movie = new G_Rent_A_Movie
                {
                    ExternalVODId = externalVodId,
                    RentForDownload = true,
                },
                PriceDeterminationResult = priceDeterminationResult,
                RentCost = 0,
                RentalPeriod = (long)rentalPeriod.TotalMinutes,
            };

            // The task is returned unawaited, so any failure of the rental call shows up only when
            // the caller awaits it.
            return rentalService.ItemRental(requestParameters, cancellationToken);
        }
    }
}
