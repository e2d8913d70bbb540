/*
 * Opens channel streaming sessions by first asking a string-keyed URL provider for a live
 * streaming address, looked up by the channel's Id. When the provider returns a URL, the session
 * is built locally around that URL. When it returns null, the work is handed to the inherited
 * channel session logic. Every other session kind, and all the converters and services passed in,
 * are left to the base class. The provider is the only state this class adds.
 */
#region using

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Services.StreamingSessionService;

#endregion

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Specialises only the channel session path of the base service; all other behaviour is
    /// inherited unchanged.
    /// </summary>
    public class LiveStreamingSessionService : StreamingSessionService
    {
        #region constructor

        /// <summary>
        /// Every argument except the URL provider goes straight to the base constructor in the same
        /// order; only the provider is kept here.
        /// </summary>
        public LiveStreamingSessionService(
            global::Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService streamingSessionService,
            IAiringService airingService,
            IValueProvider<string, Uri> liveStreamingUrlProvider,
            IConverter<DataModel.IStreamingSession, DomainModel.IStreamingSession> dataToDomainStreamingSessionConverter,
            IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession> domainToDataStreamingSessionConverter,
            IConverter<DomainModel.IAccount, DataModel.IAccount> domainToDataAccountConverter,
            IConverter<DomainModel.IUser, DataModel.IUser> domainToDataUserConverter,
            IConverter<DomainModel.IChannel, DataModel.IChannelDataModel> domainToDataChannelConverter,
            IConverter<DomainModel.IAiring, DataModel.IAiringDataModel> domainToDataAiringConverter,
            IConverter<DomainModel.IRecording, DataModel.IRecordingDataModel> domainToDataRecordingConverter,
            IConverter<DomainModel.IVOD, DataModel.IVODDataModel> domainToDataVODConverter,
            IConverter<DomainModel.StreamingConfiguration, DataModel.StreamingConfiguration> domaintoDataStreamingConfigurationConverter,
            IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, DomainModel.IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
            IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, DomainModel.IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
            IConverter<DataModel.IStreamingSession, DomainModel.IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
            IConverter<DataModel.IStreamingSession, DomainModel.IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
            IConverter<DataModel.IStreamingSession, DomainModel.IVODVariantStreamingSession> dataToDomainVODVariantStreamingSessionConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter
        )
            : base(
                     streamingSessionService,
                     airingService,
                     dataToDomainStreamingSessionConverter,
                     domainToDataStreamingSessionConverter,
                     domainToDataAccountConverter,
                     domainToDataUserConverter,
                     domainToDataChannelConverter,
                     domainToDataAiringConverter,
                     domainToDataRecordingConverter,
                     domainToDataVODConverter,
                     domaintoDataStreamingConfigurationConverter,
                     dataToDomainRecordingStreamingSessionConverter,
                     dataToDomainAiringStreamingSessionConverter,
                     dataToDomainChannelStreamingSessionConverter,
                     dataToDomainVODStreamingSessionConverter,
                     dataToDomainVODVariantStreamingSessionConverter,
                     errorConverter
                 )
        {
            // Runs after the base constructor, so a null provider is rejected only once the base
            // arguments have been handled; this guarantees the property is never null later.
            this.LiveStreamingUrlProvider = liveStreamingUrlProvider ?? throw new ArgumentNullException(nameof(liveStreamingUrlProvider));
        }

        #endregion

        #region properties

        /// <summary>
        /// Virtual so a subclass can return a different provider; set once in the constructor and
        /// never reassigned.
        /// </summary>
        protected virtual IValueProvider<string, Uri> LiveStreamingUrlProvider { get; }

        #endregion

        #region methods

        /// <summary>
        /// Returns either a session wrapping a URL from the provider or whatever the base
        /// implementation yields.
        /// </summary>
        protected override async Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IChannel channel, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            // The channel must implement IIdentifiable<string>, otherwise the cast throws; a null
            // channel reaches the Id access as null and throws there.
            var streamingUrl = await this.LiveStreamingUrlProvider.GetValue(((IIdentifiable<string>)channel).Id, cancellationToken)
                                         .ConfigureAwait(false);

            // A null URL is the only signal for falling back; any non-null Uri takes the local
            // path.
            if (streamingUrl == null)
            {
                // The same arguments, including the cancellation token, are forwarded so the base
                // logic sees the original request.
                return await base.OpenStreamingSession(user, account, channel, supportedStreamingConfigurations, cancellationToken)
                                 .ConfigureAwait(false);
            }
            else
            {
                // The user, account and supported streaming configurations are not used on this
                // path; only the URL and channel go into the session.
                var result = new DomainModelResult<IChannelStreamingSession>(new StreamingSessionForOTTChannel(streamingUrl, channel));

                // The base service and its converters are never called when a URL was found.
                return result;
            }
        }

        #endregion
    }
}
