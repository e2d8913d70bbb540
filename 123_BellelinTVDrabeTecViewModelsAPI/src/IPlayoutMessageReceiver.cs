using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Instrumentation.PlayoutMessages;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An interface defining the contract of an object capable of submit playout messages.
	/// </summary>
	public interface IPlayoutMessageReceiver
	{
		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the playback has started.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="currentPosition">The position at which the playout started relative to the beginning of the broadcast.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackHasStarted(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the current broadcast has changed.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="positionOfPreviousBroadcastRelativeToStart">The position of the previous broadcast relative to the start of it's streaming resource (01/01/01 00:00:00.000 for live).</param>
		/// <param name="positionOfCurrentBroadcastRelativeToStart">The position of the current broadcast relative to the start of it's streaming resource (01/01/01 00:00:00.000 for live).</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="previousBroadcast">The previous broadcast.</param>
		/// <param name="currentBroadcast">The new broadcast.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyBroadcastHasChanged(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan? positionOfPreviousBroadcastRelativeToStart, TimeSpan? positionOfCurrentBroadcastRelativeToStart, TimeSpan currentPosition, PlayoutContentType contentType, IAiring previousBroadcast, IAiring currentBroadcast, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the current streaming resource has changed.
		/// </summary>
		/// <param name="client">The identifier of the client.</param>
		/// <param name="player">The identifier of the player.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="previousStreamingSession">The streaming session in use before the change occured.</param>
		/// <param name="streamingSession">The new streaming session to use.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="positionAtChangeRelativeToStartOfPreviousStreamingResource">The position of the playhead at the time of the change request (i.e., time of last room programming update) relative to the start of the 'Previous StreamingResource'.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyStreamingResouceHasChanged(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession previousStreamingSession, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan positionAtChangeRelativeToStartOfPreviousStreamingResource, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the playback has stopped.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackHasStopped(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the playback has paused.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackHasPaused(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the broadcast is being rewound.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackHasRewound(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the broadcast is being fast forwarded.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="streamingSession">The associated streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackHasFastForwarded(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Posts a playback-update-message to the backend informing it that the playback has erred.
		/// </summary>
		/// <param name="player">The ShortId of the player.</param>
		/// <param name="client">The ShortId of the client.</param>
		/// <param name="invocationPoint">The user interface's direct invocation point (i.e., front- / mid- / backend).</param>
		/// <param name="messageTrigger">The trigger object describing what triggered sending the message.</param>
		/// <param name="errorTimestamp">The timestampt at which the error ocurred.</param>
		/// <param name="errorCode">The error code that identifies the error.</param>
		/// <param name="errorMessage">The error message that describes the error.</param>
		/// <param name="streamingSession">The associated streaming session, may be null is the error occurred before the setup process of the streaming session.</param>
		/// <param name="playoutRequestedTime">The time at which playout was requested. May be null if the error ocurred before the playback was properly set.</param>
		/// <param name="playoutInitiatedTime">The time at which playout effectively initiated. May be null if the error ocurred before the playback was properly set.</param>
		/// <param name="currentPosition">The current position of the playhead relative to the beginning of the broadcast. The value '01/01/01 00:00:00' is therefore representing a position of 'trick play offset from the start of the broadcast'.  May be null if the error ocurred before the playback was properly set.</param>
		/// <param name="contentType">The type of content, broadcast, PVR or VOD.</param>
		/// <param name="cancellationToken">A cancellation token for cancelling processing of the posted messages.</param>
		Task NotifyPlaybackError(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DateTime errorTimestamp, string errorCode, string errorMessage, IStreamingSession streamingSession = null, DateTime? playoutRequestedTime = null, DateTime? playoutInitiatedTime = null, TimeSpan? currentPosition = null, PlayoutContentType contentType = null, CancellationToken? cancellationToken = null);
	}
}
