using System;
using Bellelin.Instrumentation.PlayoutMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.Instrumentation.PlayoutMessages
{
	/// <summary>
	/// A message about the playout of a content item (an airing, a recording, a channel or a VOD variant) on a player of a
	/// client: the streaming session it plays from, when playout was requested and initiated, the playhead position and
	/// the kind of content.
	/// </summary>
	public abstract class BasePlayoutMessage<T> : BaseMessage
	{
		protected BasePlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(invocationPointInTheUI, messageTrigger)
		{
			ContentItem = contentItem;
			StreamingInformation = streamingInformation;
			PlayoutRequestedTime = playoutRequestedTime;
			PlayoutInitiatedTime = playoutInitiatedTime;
			DeviceInformation = deviceInformation;
			Account = account;
			PlayerIdentifier = playerIdentifier;
			ClientIdentifier = clientIdentifier;
			CurrentPosition = currentPosition;
			ContentType = contentType;
		}

		public T ContentItem { get; }

		public DataModel.IStreamingSession StreamingInformation { get; }

		public DateTime PlayoutRequestedTime { get; }

		public DateTime PlayoutInitiatedTime { get; }

		public DataModel.IDeviceInfo DeviceInformation { get; }

		public DataModel.IAccount Account { get; }

		public PlayerIdentifier PlayerIdentifier { get; }

		public ClientIdentifier ClientIdentifier { get; }

		/// <summary>
		/// The position of the playhead relative to the beginning of the content item.
		/// </summary>
		public TimeSpan CurrentPosition { get; }

		public PlayoutContentType ContentType { get; }
	}

	/// <summary>
	/// Playout has started.
	/// </summary>
	public class StartedPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public StartedPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
		}
	}

	/// <summary>
	/// Playout has stopped.
	/// </summary>
	public class StoppedPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public StoppedPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
		}
	}

	/// <summary>
	/// Playout has been paused.
	/// </summary>
	public class PausedPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public PausedPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
		}
	}

	/// <summary>
	/// Playout is being fast forwarded.
	/// </summary>
	public class FastForwardPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public FastForwardPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
		}
	}

	/// <summary>
	/// Playout is being rewound.
	/// </summary>
	public class RewindPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public RewindPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
		}
	}

	/// <summary>
	/// Playout has failed. The times and the position are unknown (and taken as their default) when the error occurred
	/// before playout was set up.
	/// </summary>
	public class PlayoutErrorMessage<T> : BasePlayoutMessage<T>
	{
		public PlayoutErrorMessage(T contentItem, DateTime eventTime, DataModel.IStreamingSession streamingInformation, DateTime? playoutRequestedTime, DateTime? playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan? currentPosition, PlayoutContentType contentType, string errorMessage, string errorKey)
			: base(contentItem, streamingInformation, playoutRequestedTime.GetValueOrDefault(), playoutInitiatedTime.GetValueOrDefault(), deviceInformation, account,
				playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition.GetValueOrDefault(), contentType)
		{
			EventTime = eventTime;
			ErrorMessage = errorMessage;
			ErrorKey = errorKey;
		}

		/// <summary>
		/// When the error occurred.
		/// </summary>
		public DateTime EventTime { get; }

		public string ErrorMessage { get; }

		public string ErrorKey { get; }
	}

	/// <summary>
	/// The streaming resource changed during playout: the previous content item played from the previous streaming session,
	/// the current one (ContentItem) from the new session.
	/// </summary>
	public class StreamingResourceChangedDuringPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public StreamingResourceChangedDuringPlayoutMessage(T previousContentItem, T contentItem, DataModel.IStreamingSession previousStreamingInformation,
			DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan positionAtChangeRelativeToStartOfPreviousStreamingResource, TimeSpan currentPosition, PlayoutContentType contentType)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
			PreviousContentIdentifier = previousContentItem;
			PreviousStreamingInformation = previousStreamingInformation;
			PositionAtChangeRelativeToStartOfPreviousStreamingResource = positionAtChangeRelativeToStartOfPreviousStreamingResource;
		}

		public T PreviousContentIdentifier { get; }

		public DataModel.IStreamingSession PreviousStreamingInformation { get; }

		/// <summary>
		/// The position of the playhead at the change, relative to the start of the previous streaming resource.
		/// </summary>
		public TimeSpan PositionAtChangeRelativeToStartOfPreviousStreamingResource { get; }
	}

	/// <summary>
	/// The current broadcast changed while a linear channel (ContentItem) kept playing. Either broadcast is null when there
	/// is none (playback began on the current one, or a gap in the schedule); so is its position.
	/// </summary>
	public class CurrentBroadcastChangedDuringLinearPlayoutMessage<T> : BasePlayoutMessage<T>
	{
		public CurrentBroadcastChangedDuringLinearPlayoutMessage(T contentItem, DataModel.IStreamingSession streamingInformation, DateTime playoutRequestedTime, DateTime playoutInitiatedTime,
			DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account, PlayerIdentifier playerIdentifier, ClientIdentifier clientIdentifier,
			UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger,
			TimeSpan? positionAtChangeRelativeToStartOfPreviousBroadcast, TimeSpan? currentPositionRelativeToStartPositionOfCurrentPlayedAsset,
			TimeSpan currentPosition, PlayoutContentType contentType, BroadcastIdentifier previousBroadcastId, BroadcastIdentifier currentBroadcastId)
			: base(contentItem, streamingInformation, playoutRequestedTime, playoutInitiatedTime, deviceInformation, account, playerIdentifier, clientIdentifier, invocationPointInTheUI, messageTrigger, currentPosition, contentType)
		{
			PositionAtChangeRelativeToStartOfPreviousBroadcast = positionAtChangeRelativeToStartOfPreviousBroadcast;
			CurrentPositionRelativeToStartPositionOfCurrentPlayedAsset = currentPositionRelativeToStartPositionOfCurrentPlayedAsset;
			PreviousBroadcastId = previousBroadcastId;
			CurrentBroadcastId = currentBroadcastId;
		}

		/// <summary>
		/// The position of the playhead at the change, relative to the start of the previous broadcast.
		/// </summary>
		public TimeSpan? PositionAtChangeRelativeToStartOfPreviousBroadcast { get; }

		/// <summary>
		/// The position of the playhead relative to the start of the current broadcast.
		/// </summary>
		public TimeSpan? CurrentPositionRelativeToStartPositionOfCurrentPlayedAsset { get; }

		public BroadcastIdentifier PreviousBroadcastId { get; }

		public BroadcastIdentifier CurrentBroadcastId { get; }
	}
}
