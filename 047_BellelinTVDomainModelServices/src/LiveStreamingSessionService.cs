/*
 * Opens live channel streams, preferring a URL looked up per channel over the inherited
 * streaming-session flow. The class derives from StreamingSessionService, forwards every converter
 * and service to the base constructor, and adds one value provider mapping a channel Id to a Uri.
 * For a channel session it first asks that provider. A Uri yields a locally built OTT session with
 * no call to the streaming-session service, and a null Uri falls back to the base implementation.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Services.StreamingSessionService;
using System;
using System.Threading;
using System.Threading.Tasks;
using IStreamingSession = Bellelin.TV.DomainModel.IStreamingSession;

namespace Bellelin.TV.DomainModelServices
{
	public class LiveStreamingSessionService : StreamingSessionService
	{
		/// <summary>
		/// Keyed by channel Id; a null value sends the request down the base flow.
		/// </summary>
		protected virtual IValueProvider<String, Uri> LiveStreamingUrlProvider { get; }

		/// <summary>
		/// Only the URL provider is null-checked here; the other arguments are handed to the base
		/// constructor as they are.
		/// </summary>
		public LiveStreamingSessionService( IStreamingSessionService                                             streamingSessionService,
		                                    IAiringService                                                      airingService,
		                                    IValueProvider<String, Uri>                                         liveStreamingUrlProvider,
		                                    IConverter<DataModel.IStreamingSession, IStreamingSession>          dataToDomainStreamingSessionConverter,
		                                    IConverter<IStreamingSession, DataModel.IStreamingSession>          domainToDataStreamingSessionConverter,
		                                    IConverter<IAccount, DataModel.IAccount>                            domainToDataAccountConverter,
		                                    IConverter<IUser, DataModel.IUser>                                  domainToDataUserConverter,
		                                    IConverter<IChannel, DataModel.IChannelDataModel>                   domainToDataChannelConverter,
		                                    IConverter<IAiring, DataModel.IAiringDataModel>                     domainToDataAiringConverter,
		                                    IConverter<IRecording, DataModel.IRecordingDataModel>               domainToDataRecordingConverter,
		                                    IConverter<IVOD, DataModel.IVODDataModel>                           domainToDataVODConverter,
		                                    IConverter<DataModel.IStreamingSession, IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
		                                    IConverter<DataModel.IStreamingSession, IAiringStreamingSession>    dataToDomainAiringStreamingSessionConverter,
		                                    IConverter<DataModel.IStreamingSession, IChannelStreamingSession>   dataToDomainChannelStreamingSessionConverter,
		                                    IConverter<DataModel.IStreamingSession, IVODStreamingSession>       dataToDomainVODStreamingSessionConverter,
		                                    IConverter<DataModel.Error, DomainModel.Error>                      errorConverter   )
			: base( streamingSessionService, 
			        airingService,
			        dataToDomainStreamingSessionConverter, 
			        domainToDataStreamingSessionConverter, 
			        domainToDataAccountConverter,
			        domainToDataUserConverter,
			        domainToDataChannelConverter,
			        domainToDataAiringConverter,
			        domainToDataRecordingConverter,
			        domainToDataVODConverter,
			        dataToDomainRecordingStreamingSessionConverter,
			        dataToDomainAiringStreamingSessionConverter,
			        dataToDomainChannelStreamingSessionConverter,
			        dataToDomainVODStreamingSessionConverter,
			        errorConverter ) { this.LiveStreamingUrlProvider = liveStreamingUrlProvider ?? throw new ArgumentNullException( nameof( liveStreamingUrlProvider ) ); }

		/// <summary>
		/// Overrides the base channel-session opening; user and account are used only on the
		/// fallback path.
		/// </summary>
		protected override async Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession( IUser     user, IAccount     account, IChannel      channel, CancellationToken? cancellationToken )
		{
			// channel.Id is read before anything else, so channel must be non-null; the token is
			// passed to the provider lookup.
			var streamingSessionUri  = await this.LiveStreamingUrlProvider.GetValue( channel.Id, cancellationToken ).ConfigureAwait( false );
            if ( streamingSessionUri == null )
            {
                // Fallback: the whole base flow runs with the original arguments, including the
                // cancellation token.
                return await base.OpenStreamingSession(user, account, channel, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                // Wraps the Uri and channel in a success result directly; the streaming-session
                // service is not called, and the result carries no error.
                return new DomainModelResult<IChannelStreamingSession>(new StreamingSessionForOTTChannel(streamingSessionUri, channel));
            }
		}
	}
}
