/*
 * Wraps another streaming session service and adds a rental step before VOD and VOD variant
 * playback; channel, airing, recording, trailer, keep-alive and close calls go straight to the
 * wrapped service. A whole VOD is looked up through the browse service, and unless it is a
 * still-valid rental, the rent offers of its first variant are fetched and rented before the
 * wrapped service opens the session. A variant that carries retail information is routed by its
 * state: rented streams directly, subscribed checks current rentals first, and rentable is rented.
 * Other variants go through the same current-rental check and, if needed, an offer lookup and a
 * rent. Renting uses the first offer and the cheapest of its price options, for the customer from
 * the customer provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.StreamingSessionService;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.Services.StreamingSessionService;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using IRental = Bellelin.TV.Renting.API.IRental;

namespace Bellelin.TV.Application.Services.StreamingSession
{
    /// <summary>
    /// Decorates the existing StreamingSessionService implementation to add retail aspects into the VOD streaming process.
    /// This service will handle all rental aspects of the VOD streaming, and delegate to the actual streaming service for the subscribed VOD/VOD variants.
    /// </summary>
    public class VODStreamingSessionService : IStreamingSessionService, IDecorator<IStreamingSessionService>
    {
        /// <summary>
        /// All four dependencies are required; a null one throws ArgumentNullException at
        /// construction, so members use them without null checks.
        /// </summary>
        public VODStreamingSessionService(IStreamingSessionService streamingSessionService, IValueProvider<ICustomer> customerProvider, IBrowseService browseService, IRentService rentService)
        {
            DecoratedObject = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            RentService = rentService ?? throw new ArgumentNullException(nameof(rentService));
        }

        /// <summary>
        /// The wrapped service that opens the actual stream once rental conditions are settled, and
        /// that receives every non-VOD call unchanged.
        /// </summary>
        protected IStreamingSessionService DecoratedObject { get; }
        protected IValueProvider<ICustomer> CustomerProvider { get; }
        protected IBrowseService BrowseService { get; }
        protected IRentService RentService { get; }

        /// <summary>
        /// Returns an error result, without calling the wrapped service, when the VOD can't be
        /// found, has no variant, has no rent offers or cannot be rented; otherwise it delegates
        /// with the caller's original VOD model.
        /// </summary>
        protected virtual async Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            // Extra step: Check if VOD is already rented (and still rented), if so, go directly with that 
            var vodResult = await FetchVODDetails(vod).ConfigureAwait(false);
            // FetchVODDetails returns a null result when the VOD has no id, so an id-less VOD ends
            // here as PlaybackDataNotFound.
            if (vodResult == null || vodResult.IsSuccessful == false || vodResult.Result == null)
            {
                return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                {
                    Code = DataModel.ErrorCode.PlaybackDataNotFound,
                    Details = "Provided VOD id is not available at the backend",
                    InnerError = vodResult?.Error
                });
            }

            // Renting is skipped only when the looked-up details also implement the rental
            // interface and their availability window is current.
            if (!IsVODStillRented(vodResult.Result))
            {
                // Variants may be null or empty; both cases end in the error below.
                var firstVariant = vodResult.Result.Variants?.FirstOrDefault();
                if (firstVariant == null)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                    {
                        Code = DataModel.ErrorCode.GenericProcessFailure,
                        Details = "Could not find a suitable VOD Variant"
                    });
                }

                // We only need to check one rent offer's availability, if one is OK, something is wrong somewhere else if the others are not.
                var rentOffers = await GetRentOffersForVODVariant(firstVariant).ConfigureAwait(false);
                // Result?.Any() != true treats a null offer list and an empty one alike.
                if (rentOffers == null || rentOffers.IsSuccessful == false || rentOffers.Result?.Any() != true)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                    {
                        Code = DataModel.ErrorCode.PlaybackDataNotFound,
                        Details = "Could not find any Rent Offers for the provided VOD",
                        InnerError = rentOffers.Error
                    });
                }

                // Rents with the first offer at its cheapest price, as chosen by
                // RentVODWithOffers.
                var rentResult = await RentVODWithOffers(rentOffers.Result).ConfigureAwait(false);
                // A failed rent still goes on to streaming only when its error converts to a
                // bridge error with exactly this BTA code; any other failure, including a null
                // result, returns an error.
                if ((rentResult == null || rentResult.IsSuccessful == false || rentResult.Result == null) && rentResult?.Error?.ConvertError<BTA.Bridge.Error>()?.BTACode != "0xbe104005")
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                    {
                        Code = DataModel.ErrorCode.GenericProcessFailure,
                        Details = "Could not rent the provided VOD",
                        InnerError = rentResult.Error
                    });
                }
            }

            // Reached either after the rent step or when the VOD is still rented.
            return await DecoratedObject.OpenStreamingSession(account, user, vod, supportedStreamingConfigurations).ConfigureAwait(false);
        }

        /// <summary>
        /// A null variant throws instead of returning an error result, unlike the whole-VOD path.
        /// </summary>
        protected virtual Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            if (vodVariant == null)
            {
                throw new ArgumentNullException(nameof(vodVariant));
            }

            // Check for VODVariants which provide retail state information first - they are already fully rentdata aware.
            if (vodVariant is IVODVariantRetailInformation retailAwareVariant)
            {
                // The variant's own state and price offers are used, so no offer lookup happens
                // unless the subscribed path receives none.
                return OpenVODVariantRetailAwareStreamingSession(account, user, vodVariant, retailAwareVariant.State, retailAwareVariant.PriceOffers, supportedStreamingConfigurations);
            }

            // Passing null offers makes OpenVODVariantStreamingSession fetch them itself if the
            // variant is not currently rented.
            return OpenVODVariantStreamingSession(account, user, vodVariant, null, supportedStreamingConfigurations);
        }

        /// <summary>
        /// Any state other than Rented, Subscribed or Rentable yields a "not streamable" error
        /// without touching the rent service.
        /// </summary>
        private async Task<IOpenStreamingSessionResult> OpenVODVariantRetailAwareStreamingSession(IAccount account, IUser user, IVODVariant vodVariant, VODVariantRetailState retailState, IEnumerable<IRentOffer> rentOffers, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            if (retailState == VODVariantRetailState.Rented)
            {
                // Rented variants skip the current-rental check and rely on the reported state.
                return await DecoratedObject.OpenStreamingSession(account, user, vodVariant, supportedStreamingConfigurations).ConfigureAwait(false);
            }
            else if (retailState == VODVariantRetailState.Subscribed)
            {
                // Subscribed variants still go through the rental check and end in a rent if no
                // current rental matches.
                return await OpenVODVariantStreamingSession(account, user, vodVariant, rentOffers, supportedStreamingConfigurations).ConfigureAwait(false);
            }
            else if (retailState == VODVariantRetailState.Rentable)
            {
                return await RentAndOpenStream(account, user, vodVariant, rentOffers, supportedStreamingConfigurations).ConfigureAwait(false);
            }

            return new OpenStreamingSessionResult<IVODVariant>(new DataModel.Error
            {
                Code = DataModel.ErrorCode.GenericProcessFailure,
                Details = "Provided VODVariant is not streamable"
            });
        }

        /// <summary>
        /// Current rentals are checked before offers are fetched, so a matching active rental leads
        /// straight to streaming without a new rent.
        /// </summary>
        private async Task<IOpenStreamingSessionResult> OpenVODVariantStreamingSession(IAccount account, IUser user, IVODVariant vodVariant, IEnumerable<IRentOffer> rentOffers, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            // Extra step: Check if rent is still active (especially if expiration is not being used)
            var rentals = (await RentService.GetRentals(null, new RentalFilter
            {
                IncludeRentItemDetails = false,
                CurrentlyAvailableOnly = true
            }).ConfigureAwait(false))?.Result;

            // A rental matches when its rent offer id equals the variant id, e.g. variant id "X"
            // matches a rental whose RentOffer.Id.Id is "X".
            if (rentals?.Where(rental => rental.RentOffer.Id.Id == vodVariant.Id.Id).ToArray().Any() == true)
            {
                // Currently still rented, directly stream it
                return await DecoratedObject.OpenStreamingSession(account, user, vodVariant, supportedStreamingConfigurations).ConfigureAwait(false);
            }

            // Offers supplied by the caller are used as given; the lookup only runs when none were
            // supplied.
            if (rentOffers == null || !rentOffers.Any())
            {
                // Get rent offers for the variant in case we don't have them
                var IresultRentOffers = await GetRentOffersForVODVariant(vodVariant).ConfigureAwait(false);
                if (IresultRentOffers == null || IresultRentOffers.IsSuccessful == false || IresultRentOffers.Result?.Any() != true)
                {
                    return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                    {
                        Code = DataModel.ErrorCode.PlaybackDataNotFound,
                        Details = "Could not find any Rent Offers for the provided VOD",
                        InnerError = IresultRentOffers.Error
                    });
                }

                // Replaces the null or empty input with the fetched offers before renting.
                rentOffers = IresultRentOffers?.Result;
            }

            return await RentAndOpenStream(account, user, vodVariant, rentOffers, supportedStreamingConfigurations).ConfigureAwait(false);
        }

        /// <summary>
        /// Shared by the rentable and not-yet-rented paths; the wrapped service is called only
        /// after the rent succeeds or fails with the accepted BTA code.
        /// </summary>
        private async Task<IOpenStreamingSessionResult> RentAndOpenStream(IAccount account, IUser user, IVODVariant vodVariant, IEnumerable<IRentOffer> rentOffers, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            var rentResult = await RentVODWithOffers(rentOffers).ConfigureAwait(false);
            if ((rentResult == null || rentResult.IsSuccessful == false || rentResult.Result == null) && rentResult?.Error?.ConvertError<BTA.Bridge.Error>()?.BTACode != "0xbe104005")
            {
                return new OpenStreamingSessionResult<IVODDataModel>(new DataModel.Error
                {
                    Code = DataModel.ErrorCode.GenericProcessFailure,
                    Details = "Could not rent the provided VOD",
                    InnerError = rentResult.Error
                });
            }

            return await DecoratedObject.OpenStreamingSession(account, user, vodVariant, supportedStreamingConfigurations).ConfigureAwait(false);
        }

        /// <summary>
        /// Looks the VOD up by main id only, with no variant ids and no cancellation.
        /// </summary>
        protected virtual Task<Bellelin.API.IResult<IVOD>> FetchVODDetails(IVODDataModel vod)
        {
            string id = vod?.Id;
            if (string.IsNullOrEmpty(id))
            {
                // Returns a completed task holding null rather than a failed result, so callers
                // must null-check it.
                return Task.FromResult<Bellelin.API.IResult<IVOD>>(null);
            }

            return BrowseService.GetVOD(new VODId
            {
                MainVodId = id,
                VariantsVodIds = null
            }, Segments.Values, CancellationToken.None);
        }

        /// <summary>
        /// Availability is compared against local time from DateTime.Now.
        /// </summary>
        protected virtual bool IsVODStillRented(IVOD vod)
        {
            if (vod is IRental rental)
            {
                // The end is exclusive unless IsEndIncluded is set: with End at 20:00, a check at
                // exactly 20:00 counts as rented only when IsEndIncluded is true, while a check at
                // 19:59 counts either way.
                if (rental.Availability.End > DateTime.Now || (rental.Availability.IsEndIncluded && rental.Availability.End == DateTime.Now))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The variant id becomes the single rent item asked about, and only currently available
        /// offers are requested.
        /// </summary>
        protected virtual Task<IResult<IEnumerable<IRentOffer>>> GetRentOffersForVODVariant(IVODVariant vodVariant)
        {
            // A null variant or id yields a RentItemId built from null, which is passed on to the
            // rent service as is.
            var variantRentItem = new[] { new RentItemId(vodVariant?.Id?.Id) };
            var filter = new RentalFilter
            {
                IncludeRentItemDetails = false,
                CurrentlyAvailableOnly = true
            };

            return RentService.GetRentOffers(variantRentItem, filter, CancellationToken.None);
        }

        /// <summary>
        /// An empty sequence throws ArgumentNullException too, not only null.
        /// </summary>
        protected virtual async Task<IResult<IRental>> RentVODWithOffers(IEnumerable<IRentOffer> rentOffers)
        {
            if (rentOffers == null || !rentOffers.Any())
            {
                throw new ArgumentNullException(nameof(rentOffers));
            }

            // The customer is fetched on each rent call, not cached here.
            var customer = await CustomerProvider.GetValue(CancellationToken.None).ConfigureAwait(false);
            // Only the first offer's price options are compared; later offers are never priced or
            // rented.
            var priceOptions = rentOffers.FirstOrDefault()?.PriceOptions;
            IPrice cheapestPrice = priceOptions?.FirstOrDefault();
            if (priceOptions != null)
            {
                // Strict less-than keeps the earliest of equal amounts: amounts 5, 3, 3 pick the
                // first 3. With null or empty options the price stays null and is handed to Rent
                // as is.
                foreach (var p in priceOptions)
                {
                    if (p.Amount < cheapestPrice.Amount)
                    {
                        cheapestPrice = p;
                    }
                }
            }

            // The offer rented is rentOffers.FirstOrDefault(), the offer whose price options were
            // compared above.
            return await RentService.Rent(customer, rentOffers.FirstOrDefault(), cheapestPrice).ConfigureAwait(false);
        }

        #region Interface implementation

        /// <summary>
        /// Channel, airing and recording sessions have no rental step and pass straight through.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return DecoratedObject.OpenStreamingSession(account, user, channel, supportedStreamingConfigurations);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return DecoratedObject.OpenStreamingSession(account, user, airing, supportedStreamingConfigurations);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return DecoratedObject.OpenStreamingSession(account, user, recording, supportedStreamingConfigurations);
        }

        /// <summary>
        /// Routes through the virtual overload so subclasses can change the rental flow.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return OpenStreamingSession(account, user, vod, supportedStreamingConfigurations);
        }

        /// <summary>
        /// Trailers are never rented; they go straight to the wrapped service.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return DecoratedObject.OpenStreamingSessionForTrailer(account, user, vod, supportedStreamingConfigurations);
        }

        /// <summary>
        /// Session lifetime calls carry no rental logic and are forwarded unchanged.
        /// </summary>
        Task<IKeepStreamingSessionAliveResult> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingsession)
        {
            return DecoratedObject.KeepStreamingSessionAlive(streamingsession);
        }

        Task<ICloseStreamingSessionResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingsession)
        {
            return DecoratedObject.CloseStreamingSession(streamingsession);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return OpenStreamingSession(account, user, vodVariant, supportedStreamingConfigurations);
        }

        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            return DecoratedObject.OpenStreamingSessionForTrailer(account, user, vodVariant, supportedStreamingConfigurations);
        }

        // The older open forms (without streaming configurations): forwarded as the later ones are; the VOD one goes through the rental flow.
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel) => DecoratedObject.OpenStreamingSession(account, user, channel);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing) => DecoratedObject.OpenStreamingSession(account, user, airing);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording) => DecoratedObject.OpenStreamingSession(account, user, recording);
        /// <summary>
        /// The older VOD form passes null configurations into the rental flow, which hands them on
        /// unchanged to the wrapped service.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod) => OpenStreamingSession(account, user, vod, null);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod) => DecoratedObject.OpenStreamingSessionForTrailer(account, user, vod);

        /// <summary>
        /// Exposes the wrapped service through the decorator interface; it is the same instance as
        /// the protected property.
        /// </summary>
        IStreamingSessionService IDecorator<IStreamingSessionService>.DecoratedObject => DecoratedObject;

        #endregion
    }
}
