/*
 * A decorator over a streaming session service that makes sure a VOD is rented before a session
 * for it is opened. For a VOD it fetches the details by id from the browse service and treats them
 * as still rented only if they are an IRental whose availability has not ended. Otherwise it takes
 * the first variant, looks up its rent offers, and rents the first offer with its first price
 * option for the customer from the customer provider. It then delegates to the wrapped service.
 * Every failed step returns an OpenStreamingSessionResult carrying an Error instead of throwing.
 * Channel, airing, recording, trailer, keep-alive and close calls pass through untouched.
 */
namespace Bellelin.TV.Application.Services.StreamingSession
{
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Renting.API;
    using Bellelin.TV.Application.Services.VODCatalog;
    using Bellelin.TV.Services.StreamingSessionService;
    using Bellelin.TV.BTAIntegration.Services.StreamingSessionService;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.TV.VODCatalog.API;
    using Bellelin.TV.VODCatalog.API.TaskBased;

    public class VODStreamingSessionService : IStreamingSessionService, IDecorator<IStreamingSessionService>
    {
        /// <summary>
        /// Every dependency is mandatory: a null argument throws ArgumentNullException, so none of
        /// the four properties is ever null afterwards.
        /// </summary>
        public VODStreamingSessionService(IStreamingSessionService streamingSessionService, IValueProvider<ICustomer> customerProvider, IBrowseService browseService, IRentService rentService)
        {
            DecoratedObject = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            RentService = rentService ?? throw new ArgumentNullException(nameof(rentService));
        }

        protected IStreamingSessionService DecoratedObject { get; }
        protected IValueProvider<ICustomer> CustomerProvider { get; }
        protected IBrowseService BrowseService { get; }
        protected IRentService RentService { get; }

        /// <summary>
        /// Extends the default, generic StreamingSessionService to work with 'rentable VOD items', which are VODs and VOD Variants that are not necessarily rented (yet).
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="user">The user.</param>
        /// <param name="vod">The vod.</param>
        protected virtual async Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod)
        {
            // Obtain the VOD details from the backend.
            var vodDetailResult = await FetchVODDetails(vod).ConfigureAwait(false);
            // A null result also comes from a missing model or id, because FetchVODDetails then
            // returns null without calling the backend; the ?. on Error covers that case.
            if (vodDetailResult == null || !vodDetailResult.IsSuccessful || vodDetailResult.Result == null)
            {
                return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error()
                {
                    Code = DataModel.ErrorCode.RequiredDataNotPresentOrInvalid,
                    Details = "Provided VOD id is not available at the backend",
                    InnerError = vodDetailResult?.Error
                });
            }

            /** Verify if the provided vod is still rented: that is when Availability.End is equal or later than the current date.
             *  Otherwise, there is a risk that when resuming the VOD, the Streaming Session has expired by then.
             */
            if (!IsVODStillRented(vodDetailResult.Result))
            {
                /* At this point, we know the VOD is not rented at all, and therefore we shouldn't bother
                 * requesting this usage right after the renting call.
                 */
                var vodVariant = vodDetailResult.Result.Variants?.FirstOrDefault();
                // Only the first variant is considered; a null or empty Variants list fails here
                // with an Unknown error.
                if (vodVariant == null)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error()
                    {
                        Code = DataModel.ErrorCode.Unknown,
                        Details = "Could not find a suitable VOD Variant"
                    });
                }

                // When the VOD is not rented, we require fetching all available Rent Offers for the VODVariant
                var rentOffersResult = await GetRentOffersForVODVariant(vodVariant).ConfigureAwait(false);
                // Result?.Any() != true rejects both a null offer list (null != true) and an empty
                // one (false != true), so RentVODWithOffers always receives at least one offer.
                if (rentOffersResult == null || !rentOffersResult.IsSuccessful || rentOffersResult.Result?.Any() != true)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error()
                    {
                        Code = DataModel.ErrorCode.RequiredDataNotPresentOrInvalid,
                        Details = "Could not find any Rent Offers for the provided VOD",
                        InnerError = rentOffersResult?.Error
                    });
                }

                // The rental result is checked only for success; the rental object itself is not
                // used later.
                IResult<IRental> rentalResult = await RentVODWithOffers(rentOffersResult.Result).ConfigureAwait(false);
                if (rentalResult == null || !rentalResult.IsSuccessful || rentalResult.Result == null)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error()
                    {
                        Code = DataModel.ErrorCode.Unknown,
                        Details = "Could not rent the provided VOD",
                        InnerError = rentalResult?.Error,
                    });
                }
            }

            // Reached either for a still-rented VOD or after a successful rental; the wrapped
            // service gets the original vod model, not the fetched details or the rental.
            return await DecoratedObject.OpenStreamingSession(account, user, vod).ConfigureAwait(false);
        }

        protected virtual Task<Bellelin.API.IResult<IVOD>> FetchVODDetails(IVODDataModel vod)
        {
            // A null model or a null or empty id yields a completed task holding null rather than
            // an exception, which the caller turns into a RequiredDataNotPresentOrInvalid error.
            var vodId = vod?.Id;
            if (string.IsNullOrEmpty(vodId))
            {
                return Task.FromResult<Bellelin.API.IResult<IVOD>>(null);
            }

            // Only the main id is set; VariantsVodIds stays null.
            BTAIntegration.Model.VODId vodIdModel = new BTAIntegration.Model.VODId
            {
                MainVoidId = vodId,
                VariantsVodIds = null,
            };

            // No cancellation token is passed, so this request cannot be aborted from here.
            return BrowseService.GetVOD(vodIdModel, TV.VODCatalog.API.Segments.Values, CancellationToken.None);
        }

        protected virtual bool IsVODStillRented(IVOD vod)
        {
            // Rental state is read only when the fetched IVOD object also implements IRental; any
            // other object counts as not rented and leads to a new rental.
            if (vod is IRental rental)
            {
                var availability = rental.Availability;
                // End is compared with the local DateTime.Now: an End one minute ahead gives true
                // and one second past gives false. An End exactly equal to now counts only when
                // IsEndIncluded is true.
                if (availability.End > DateTime.Now || (availability.IsEndIncluded == true && availability.End == DateTime.Now))
                {
                    return true;
                }
            }
            return false;
        }

        protected virtual Task<IResult<IEnumerable<IRentOffer>>> GetRentOffersForVODVariant(IVODVariant vodVariant)
        {
            // Adapts the variant to the rentable form the rent service takes for its offer lookup.
            var rentableVODVariant = new RentableVODVariant(vodVariant);
            if (rentableVODVariant == null)
            {
                return Task.FromResult<IResult<IEnumerable<IRentOffer>>>(null);
            }
            return RentService.GetRentOffers(rentableVODVariant, CancellationToken.None);
        }

        protected virtual async Task<IResult<IRental>> RentVODWithOffers(IEnumerable<IRentOffer> rentOffers)
        {
            // The customer is fetched from the provider on every rental, without cancellation.
            var customer = await CustomerProvider.GetValue(CancellationToken.None).ConfigureAwait(false);
            // Relies on the non-empty offers sequence that OpenStreamingSession checks. The
            // sequence is enumerated twice, and the first offer is rented with its first price
            // option; an empty PriceOptions passes the default value.
            return await RentService.Rent(customer, rentOffers.FirstOrDefault(), rentOffers.FirstOrDefault().PriceOptions.FirstOrDefault()).ConfigureAwait(false);
        }

        #region explicit interface implementation, which simply delegates to our current object state...

        /// <summary>
        /// Channel, airing and recording sessions need no rental and go straight to the wrapped
        /// service.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel)
        {
            return DecoratedObject.OpenStreamingSession(account, user, channel);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing)
        {
            return DecoratedObject.OpenStreamingSession(account, user, airing);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording)
        {
            return DecoratedObject.OpenStreamingSession(account, user, recording);
        }

        /// <summary>
        /// Only this VOD overload takes the rent-before-play path.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod)
        {
            return OpenStreamingSession(account, user, vod);
        }

        /// <summary>
        /// Trailers skip the rental checks entirely.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod)
        {
            return DecoratedObject.OpenStreamingSessionForTrailer(account, user, vod);
        }

        Task<IKeepStreamingSessionAliveResult> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingsession)
        {
            return DecoratedObject.KeepStreamingSessionAlive(streamingsession);
        }

        Task<ICloseStreamingSessionResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingsession)
        {
            return DecoratedObject.CloseStreamingSession(streamingsession);
        }

        /// <summary>
        /// Lets IDecorator consumers reach the wrapped service.
        /// </summary>
        IStreamingSessionService IDecorator<IStreamingSessionService>.DecoratedObject => DecoratedObject;

        #endregion
    }
}
