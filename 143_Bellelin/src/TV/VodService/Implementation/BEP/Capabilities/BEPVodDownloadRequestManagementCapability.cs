/*
 * Manages download requests for video-on-demand assets by extending the generic download-request
 * base class with VOD-specific steps. Before the base class retrieves a download while online, the
 * movie is rented through the rental service, so a download never starts for an item whose rent
 * call reported an error. Three listener lists (registered, removed, updated) are each kept behind
 * a multi-read single-write lock and filtered by account and client when events are raised. Poster
 * and background images are resolved from a server list and an image-quality setting, fetched in
 * parallel. Request identifiers are fresh GUID strings that also serve as the request's file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.Services;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Threading;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.Media;
using Bellelin.TV.Media.Semantics;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VodService.Api.Model;
using Bellelin.TV.VodService.Implementation.BEP.Model;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Container;
using Exception = System.Exception;
using BTAException = Bellelin.TV.MediaConsumption.DownloadToGo.Api.BTAException;

namespace Bellelin.TV.VodService.Implementation.BEP.Capabilities
{
    /// <summary>
    /// Binds the base class to VOD identifiers and adds per-account, per-client event delivery plus
    /// the renting step that runs before a download is retrieved.
    /// </summary>
    internal class BEPVodDownloadRequestManagementCapability : BEPBaseDownloadRequestManagement<BEPVodIdentifier, BEPVodDownloadRequestIdentifier, BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>>
    {
        /// <summary>
        /// Only the global data service, rental service and image-quality provider are checked
        /// here; every other dependency goes straight to the base constructor. The three listener
        /// lists start empty and are created once, so they are never null for any later call.
        /// </summary>
        public BEPVodDownloadRequestManagementCapability(IDownload2GoService download2GoSDKService, BEPDownloadManagement downloadManagementCapability, IGlobalDataService btaGlobalDataService, IRentalService btaRentalService, IValueProvider<BEPAccountIdentifier> accountIdentifierProvider, IValueProvider<BEPClientIdentifier> clientIdentifierProvider, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider, Bellelin.Core.Serialization.ISerializer<BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>, XElement> downloadRequestSerializer, IValueProvider<DirectoryInfo> fileDirectoryProvider, IAsyncFileStorageProvider asyncFileStorageProvider, ITimeService timeService, IReportingService reportingService, IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider)
            : base(download2GoSDKService, downloadManagementCapability, accountIdentifierProvider, clientIdentifierProvider, networkInformationReadOnlyProvider, downloadRequestSerializer, fileDirectoryProvider, asyncFileStorageProvider, timeService, reportingService)
        {
            if (btaGlobalDataService == null) throw new ArgumentNullException("btaGlobalDataService");
            _GlobalDataService = btaGlobalDataService;

            if (btaRentalService == null) throw new ArgumentNullException("btaRentalService");
            _RentalService = btaRentalService;

            if (imageQualitySelectionProvider == null) throw new ArgumentNullException(nameof(imageQualitySelectionProvider));
            _ImageQualitySelectionProvider = imageQualitySelectionProvider;

            // Each list is wrapped in its own lock, so subscribers of one event type never contend
            // with those of another.
            _DownloadRequestRegisteredEventListeners = new MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>>(new List<EventInfo<Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>());
            _DownloadRequestRemovedEventListeners = new MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>>(new List<EventInfo<Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>());
            _DownloadRequestUpdatedEventListeners = new MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>>(new List<EventInfo<Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>());
        }

        #region Event registration methods
        /// <summary>
        /// Registers a callback that fires only for requests raised with this exact account and
        /// client pair. Throws CallbackAlreadySubscribedException if the same callback, account and
        /// client triple is already present.
        /// </summary>
        public void SubscribeToDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestRegisteredCallback == null) throw new ArgumentNullException("onDownloadRequestRegisteredCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            SubscribeToDownloadRequestEvent(_DownloadRequestRegisteredEventListeners, onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Same contract as the registered-event subscription, applied to the removed-event list.
        /// </summary>
        public void SubscribeToDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestRemovedCallback == null) throw new ArgumentNullException("onDownloadRequestRemovedCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            SubscribeToDownloadRequestEvent(_DownloadRequestRemovedEventListeners, onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Same contract as the registered-event subscription, applied to the updated-event list.
        /// </summary>
        public void SubscribeToDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestUpdatedCallback == null) throw new ArgumentNullException("onDownloadRequestUpdatedCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            SubscribeToDownloadRequestEvent(_DownloadRequestUpdatedEventListeners, onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Removes the listener matching the callback, account and client triple. Throws
        /// CallbackNotSubscribedException when no such listener exists.
        /// </summary>
        public void UnsubscribeFromDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestRegisteredCallback == null) throw new ArgumentNullException("onDownloadRequestRegisteredCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            UnSubscribeFromDownloadRequestEvent(_DownloadRequestRegisteredEventListeners, onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Same contract as the registered-event unsubscription, applied to the removed-event list.
        /// </summary>
        public void UnsubscribeFromDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestRemovedCallback == null) throw new ArgumentNullException("onDownloadRequestRemovedCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            UnSubscribeFromDownloadRequestEvent(_DownloadRequestRemovedEventListeners, onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Same contract as the registered-event unsubscription, applied to the updated-event list.
        /// </summary>
        public void UnsubscribeFromDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            if (onDownloadRequestUpdatedCallback == null) throw new ArgumentNullException("onDownloadRequestUpdatedCallback");
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));

            UnSubscribeFromDownloadRequestEvent(_DownloadRequestUpdatedEventListeners, onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
        }
        #endregion

        #region Event raising methods
        /// <summary>
        /// Wraps the request in registered-event args and hands them only to listeners whose
        /// account and client equal the given pair. The base implementation is not called here.
        /// </summary>
        protected override void RaiseDownloadRequestRegisteredEventForAccountAndClient(BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            var raisedEventArgs = new DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>(request);
            RaiseDownloadRequestEventForAccountAndClient(_DownloadRequestRegisteredEventListeners, raisedEventArgs, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Like the registered case, this notifies only this class's own removed-event listeners
        /// and does not call the base implementation.
        /// </summary>
        protected override void RaiseDownloadRequestRemovedEventForAccountAndClient(BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            var raisedEventArgs = new DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>(request);
            RaiseDownloadRequestEventForAccountAndClient(_DownloadRequestRemovedEventListeners, raisedEventArgs, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Unlike the registered and removed cases, the base implementation runs first, and only
        /// then are this class's updated-event listeners notified. Any base-side handling therefore
        /// sees the update before these callbacks do.
        /// </summary>
        protected internal override void RaiseDownloadRequestUpdatedEventForAccountAndClient(BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            base.RaiseDownloadRequestUpdatedEventForAccountAndClient(request, accountIdentifier, clientIdentifier);

            var raisedEventArgs = new DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>(request);
            RaiseDownloadRequestEventForAccountAndClient(_DownloadRequestUpdatedEventListeners, raisedEventArgs, accountIdentifier, clientIdentifier);
        }
        #endregion

        #region Override methods
        protected override BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> CreateDownloadRequest(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, DirectoryInfo downloadLocation, BEPVodIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, BEPVodDownloadRequestIdentifier downloadRequestIdentifier)
        {
            // The concrete request type is BEPVodDownloadRequest, although the method returns it
            // as the generic base request type.
            return new BEPVodDownloadRequest(assetIdentifier, downloadRequestIdentifier, accountIdentifier, clientIdentifier, videoStreamingConfigurations, downloadLocation);
        }

        protected override BEPVodDownloadRequestIdentifier CreateDownloadRequestIdentifier()
        {
            // Guid.ToString() uses the 36-character hyphenated form. GetFileNameForDownloadRequest
            // returns the same Value, so each request's file name is this GUID text.
            return new BEPVodDownloadRequestIdentifier(Guid.NewGuid().ToString());    
        }

        /// <summary>
        /// Builds the completion instrumentation message for a VOD download. The two enum casts
        /// convert by underlying numeric value, so the API-side and instrumentation-side
        /// UIInvocationPoint and MessageTrigger enums must keep matching numbers.
        /// </summary>
        protected override BaseDownloadMessage GetTypedCompletedDownloadMessage(BEPDownloadIdentifier downloadIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, BEPVodIdentifier assetIdentifier, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DateTime messageInitiationTime)
        {
            // create completed message
            var downloadCompletedMessage = new VodDownloadCompletedMessage(
                downloadIdentifier,
                accountIdentifier,
                clientIdentifier,
                assetIdentifier,
                messageInitiationTime,
                (Bellelin.TV.Instrumentation.UIInvocationPoint)invocationPoint,
                (Bellelin.TV.Instrumentation.MessageTrigger)messageTrigger);
            return downloadCompletedMessage;
        }

        /// <summary>
        /// Returns a tuple of poster images first and background images second. Either element is
        /// null when the movie yields no file name for that image kind.
        /// </summary>
        protected override async Task<Tuple<IEnumerable<ImageResource>, IEnumerable<ImageResource>>> GetAssetPosterAndBackgroundImages(BEPVodIdentifier assetIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));
            if (assetIdentifier == null) throw new ArgumentNullException(nameof(assetIdentifier));

            // Both tasks are started before anything is awaited, so the image-quality lookup and
            // the server-list request run concurrently.
            var imageQualityTask = _ImageQualitySelectionProvider.GetValue(cancellationToken);
            var serverListTask = GetBTAServerList(accountIdentifier, clientIdentifier, cancellationToken);
            await Task.WhenAll(imageQualityTask, serverListTask).ConfigureAwait(false);
            // Reading Result here does not block, because WhenAll has already completed both
            // tasks. If either task faulted, the exception surfaced at the await above.
            var serverList = serverListTask.Result;
            var appQuality = imageQualityTask.Result;

            // Both image file names come from the movie object carried inside the identifier. A
            // null name skips that image kind entirely.
            var t_movie = assetIdentifier.GetT_Movie();
            var btaPosterFileName = VodSemantics.GetPosterImageFileName(t_movie);
            var btaBackgroundPostFileName = VodSemantics.GetBackgroundPosterImageFileName(t_movie);

            IEnumerable<IImageSource> btaPosterImageResources = null;
            IEnumerable<IImageSource> btaBackgroundImageResources = null;
            if (btaPosterFileName != null)
            {
                // The server is chosen by poster type, the CPD application area and the quality
                // value from the provider. Its resources are then built for the given file name.
                btaPosterImageResources = BEPImagingSemantics.GetImageResources(ServerSemantics.GetPosterServer(serverList, Server.PosterType.Vod, ApplicationArea.CPD, appQuality), btaPosterFileName);
            }
            if (btaBackgroundPostFileName != null)
            {
                btaBackgroundImageResources = BEPImagingSemantics.GetImageResources(ServerSemantics.GetPosterServer(serverList, Server.PosterType.VodBackground, ApplicationArea.CPD, appQuality), btaBackgroundPostFileName);
            }

            // Only entries that are actually ImageResource instances survive the filtering in
            // GetSizedImageResources. Other IImageSource types are dropped silently.
            return new Tuple<IEnumerable<ImageResource>, IEnumerable<ImageResource>>((btaPosterImageResources == null) ? null : GetSizedImageResources(btaPosterImageResources), (btaBackgroundImageResources == null) ? null : GetSizedImageResources(btaBackgroundImageResources));
        }

        /// <summary>
        /// The textual form of a VOD identifier is its movie identifier.
        /// </summary>
        protected override string GetStringRepresentationOfIdentifier(BEPVodIdentifier identifier)
        {
            if (identifier == null) throw new ArgumentNullException(nameof(identifier));
            return identifier.GetMovieIdentifier();
        }

        protected override DownloadItemType GetDefaultDownloadItemType()
        {
            return DownloadItemType.Vod;
        }

        /// <summary>
        /// Renting must succeed before base retrieval starts. If RentVodForAccountAndClient throws,
        /// the base method is never reached and no download is retrieved. The casts assume the
        /// request's account and client identifiers are BEP types.
        /// </summary>
        protected override async Task RetrieveDownloadForDownloadRequestWhenOnline(BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> request, CancellationToken? cancellationToken)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            await RentVodForAccountAndClient(request.AssetIdentifier, (BEPAccountIdentifier)request.AccountIdentifier, (BEPClientIdentifier)request.ClientIdentifier, cancellationToken).ConfigureAwait(false);
            await base.RetrieveDownloadForDownloadRequestWhenOnline(request, cancellationToken).ConfigureAwait(false);
        }
        #endregion

        #region Not-Overriden methods

        #region Eventhandler registration/unregistration private members

        /// <summary>
        /// The check and the add happen under separate locks. The first, read-only pass throws on a
        /// duplicate. The upgradeable pass re-checks before writing, because another thread may
        /// have added the same triple between the two locks. In that race the second caller returns
        /// silently instead of throwing.
        /// </summary>
        private void SubscribeToDownloadRequestEvent<T>(MultiReadSingleWriteLockable<List<EventInfo<Action<T>>>> eventListeners, Action<T> onEventCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            eventListeners.ExecuteAsReader(list =>
                {
                    // A duplicate means the same delegate compared with ==, plus an account and
                    // client that are equal under the identifier types' == operator.
                    if (list.Any(t => t.OnEventCallback == onEventCallback && t.AccountIdentifier == accountIdentifier && t.ClientIdentifier == clientIdentifier))
                    {
                        throw new CallbackAlreadySubscribedException("The provided combination of the callback, accountIdentifier & clientIdentifier was already subscribed before and is still subscribed.");
                    }
                }
            );
            eventListeners.ExecuteAsUpgradeableReader(list =>
                {
                    if (list.Any(t => t.OnEventCallback == onEventCallback && t.AccountIdentifier == accountIdentifier && t.ClientIdentifier == clientIdentifier) == false)
                    {
                        // The write lock is taken from inside the upgradeable-read callback, so
                        // the re-check and the add happen without another writer getting in
                        // between.
                        eventListeners.ExecuteAsWriter(writableList =>
                            {
                                var newListener = new EventInfo<Action<T>>(onEventCallback, accountIdentifier, clientIdentifier);
                                writableList.Add(newListener);
                            }
                        );
                    }
                }
            );
        }

        /// <summary>
        /// Immutable record of one subscription. The callback, account and client together form the
        /// key used for duplicate detection, removal and event filtering.
        /// </summary>
        private class EventInfo<TEventCallbackType>
        {
            public EventInfo(TEventCallbackType onEventCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
            {
                OnEventCallback = onEventCallback;
                AccountIdentifier = accountIdentifier;
                ClientIdentifier = clientIdentifier;
            }

            public TEventCallbackType OnEventCallback { get; }
            public BEPAccountIdentifier AccountIdentifier { get; }
            public BEPClientIdentifier ClientIdentifier { get; }
        }


        /// <summary>
        /// Mirrors subscription. A read-only pass throws when the triple is absent, then an
        /// upgradeable pass finds it again and removes it. If another thread removed it between the
        /// two locks, the second pass finds nothing and returns without error.
        /// </summary>
        private static void UnSubscribeFromDownloadRequestEvent<T>(MultiReadSingleWriteLockable<List<EventInfo<Action<T>>>> eventListeners, Action<T> onEventCallback, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            eventListeners.ExecuteAsReader(list =>
                {
                    if (list.Any(t => t.OnEventCallback == onEventCallback && t.AccountIdentifier == accountIdentifier && t.ClientIdentifier == clientIdentifier) == false)
                    {
                        throw new CallbackNotSubscribedException("The provided combination of the callback, accountIdentifier & clientIdentifier is not subscribed.");
                    }
                }
            );
            eventListeners.ExecuteAsUpgradeableReader(list =>
                {
                    // SingleOrDefault relies on subscription never storing the same triple twice.
                    // Two matches would make it throw InvalidOperationException.
                    var listenerItem = list.SingleOrDefault(t => t.OnEventCallback == onEventCallback && t.AccountIdentifier == accountIdentifier && t.ClientIdentifier == clientIdentifier);
                    if (listenerItem != null)
                    {
                        eventListeners.ExecuteAsWriter(writableList => writableList.Remove(listenerItem));
                    }
                }
            );
        }

        #endregion

        private static IEnumerable<ImageResource> GetSizedImageResources(IEnumerable<IImageSource> btaImageResources)
        {
            // The anonymous pair keeps each cast result next to its source. Non-ImageResource
            // items drop out, and ToList materialises the result, so the filtering runs once
            // rather than on every enumeration. For example, three sources of which two are
            // ImageResource yield a list of two.
            return btaImageResources.Select(i => new { i, sizedImage = i as ImageResource }).Where(i => i.sizedImage != null).Select(i => i.sizedImage).ToList();
        }

        /// <summary>
        /// Runs every matching callback while the read lock is held. A callback that subscribes or
        /// unsubscribes on the same list would therefore need the write lock while this read lock
        /// is still active.
        /// </summary>
        private static void RaiseDownloadRequestEventForAccountAndClient<TEventArgsType>(MultiReadSingleWriteLockable<List<EventInfo<Action<TEventArgsType>>>> eventListenersLock, TEventArgsType eventArgs, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            eventListenersLock.ExecuteAsReader(list =>
                {
                    // An empty list returns at once without building a filter.
                    if (list.Any() == false)
                    {
                        return;
                    }
                    // ToList takes a snapshot of the matching listeners before any is invoked.
                    // Callbacks run in subscription order, and an exception thrown by one stops
                    // the rest and propagates to the caller of the raise method.
                    list.Where(t => t.AccountIdentifier == accountIdentifier && t.ClientIdentifier == clientIdentifier).ToList().ForEach(t => t.OnEventCallback.Invoke(eventArgs));
                }
            );
        }

        /// <summary>
        /// Fetches the server list used to pick image servers. Null identifiers become null
        /// household or device values in the request context. The response chain is dereferenced
        /// without null checks, so a missing Response or BTAResponse throws NullReferenceException.
        /// </summary>
        private async Task<T_ServerList> GetBTAServerList(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? cancellationToken)
        {
            var btaResponse = await BTAFacade.GetServerList(_GlobalDataService, new CPDAreaSpecificRequestContext(accountIdentifier?.GetHouseholdIdentifier(), clientIdentifier?.GetDeviceIdentifier()), cancellationToken).ConfigureAwait(false);
            return btaResponse.Response.BTAResponse.ServerList;
        }

        #region IBEPBaseDownloadRequestManagementCapability<BEPVodIdentifier,VodDownloadRequestIdentifier,BEPBaseDownloadRequest<BEPVodIdentifier,VodDownloadRequestIdentifier>> implementation

        /// <summary>
        /// Returns the raw identifier value, which CreateDownloadRequestIdentifier sets to a GUID
        /// string.
        /// </summary>
        protected override string GetFileNameForDownloadRequest(BEPVodDownloadRequestIdentifier identifier)
        {
            if (identifier == null) throw new ArgumentNullException(nameof(identifier));
            return identifier.Value;
        }
        #endregion

        /// <summary>
        /// Rents the movie for the account's household and the client's device. The method is
        /// virtual, so a subclass can replace the renting step used by
        /// RetrieveDownloadForDownloadRequestWhenOnline.
        /// </summary>
        protected virtual async Task RentVodForAccountAndClient(BEPVodIdentifier vodIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null) throw new ArgumentNullException(nameof(clientIdentifier));
            if (vodIdentifier == null) throw new ArgumentNullException(nameof(vodIdentifier));


            // The identifier must also implement IContainer over a movie and pricing tuple.
            // Otherwise this cast throws InvalidCastException before any rental call is made.
            var btaAssets = ((IContainer<Tuple<T_Movie, T_Pricing>>)vodIdentifier).ContainedItem;
            var tPrice = btaAssets.Item2;
            var tMovie = btaAssets.Item1;
            // Both the external id and the first rental item are required; each being null results
            // in an ArgumentException naming vodIdentifier.
            var tRequestedFileUrlIdentifier = VodSemantics.GetExternalId(tMovie);
            var rentalItem = RentingSemantics.GetFirstRentalItem(tMovie);

            if (tRequestedFileUrlIdentifier == null)
            {
                throw new ArgumentException("A movie identifier is required in order to have a vod rented.", "vodIdentifier");
            }
            if (rentalItem == null)
            {
                throw new ArgumentException("A rental item is required in order to have a vod rented.", "vodIdentifier");
            }


            // If no price qualifies in the loop below, both values stay at their defaults: a null
            // price-determination result and a zero rental validity. Rent is still called with
            // these defaults.
            T_PriceDeterminationResult tPayToRentPDResult = null;
            TimeSpan rentalValidity = new TimeSpan();
            // Only the first price whose ActualPrice is null or 0 is used, and the loop stops
            // there. GetValueOrDefault treats a null ActualPrice as 0.
            foreach (var price in tPrice)
            {
                var invoicePrice = price.InvoicePrice;
                var actualPrice = invoicePrice.ActualPrice;

                if (actualPrice.GetValueOrDefault() == 0)
                {
                    // movie is PayToRent
                    tPayToRentPDResult = invoicePrice.PriceDeterminationResult;
                    // RentalPeriodDuration is read as minutes. For example, 2880 becomes a 48-hour
                    // TimeSpan.
                    rentalValidity = TimeSpan.FromMinutes(rentalItem.RentalPeriodDuration);

                    break;
                }
            }

            //Call Rent VOD(tMovie)
            var btaClientContext =
                    new CPDAreaSpecificRequestContext(accountIdentifier.GetHouseholdIdentifier(),
                        clientIdentifier.GetDeviceIdentifier());

            // Rent receives the movie, the chosen price result, the validity and the device
            // context built above.
            var btaResponse = await BTAFacade.Rent(((T_Movie)btaAssets.Item1), tPayToRentPDResult, rentalValidity, _RentalService, btaClientContext, cancellationToken).ConfigureAwait(false);
            var rentalResponse = btaResponse?.Response;
            // A null reply or a null Response is treated as a failed rental and raises
            // BTAException naming ItemRentalRequestParameters.
            if (rentalResponse == null)
            {
                throw new BTAException("Item rental failed, ItemRentalRequestParameters is missing/incorrect parameters", "ItemRentalRequestParameters");
            }
            var error = rentalResponse.Error;
            // An error reply raises BTAException only when Error is non-null and its Code differs
            // from the one code listed here. An error with that code, or an IsError reply whose
            // Error is null, returns normally, and retrieval then continues.
            if (rentalResponse.IsError && error?.Code != "0xbe104005" && error != null)
            {
                throw new BTAException(error);
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// Source of the server list used for image resolution.
        /// </summary>
        private readonly IGlobalDataService _GlobalDataService;
        /// <summary>
        /// Used only by RentVodForAccountAndClient.
        /// </summary>
        private readonly IRentalService _RentalService;
        /// <summary>
        /// Subscribers to registered events. Every access goes through the lock wrapper.
        /// </summary>
        private readonly MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>> _DownloadRequestRegisteredEventListeners;
        /// <summary>
        /// Subscribers to removed events, under the same locking rules.
        /// </summary>
        private readonly MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>> _DownloadRequestRemovedEventListeners;
        /// <summary>
        /// Subscribers to updated events, notified after the base class's own update handling.
        /// </summary>
        private readonly MultiReadSingleWriteLockable<List<EventInfo<Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>>>> _DownloadRequestUpdatedEventListeners;
        /// <summary>
        /// Supplies the image quality passed to server selection for posters and backgrounds.
        /// </summary>
        private readonly IValueProvider<ImageQualityServerEnum> _ImageQualitySelectionProvider;
        #endregion
    }
}
