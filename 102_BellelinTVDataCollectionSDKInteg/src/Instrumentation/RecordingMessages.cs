using System;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.Instrumentation.RecordingMessages
{
	/// <summary>
	/// A message about a recording action (scheduled, cancelled, deleted, or its failure) on a content item (an airing or a
	/// channel) at a point in time, for the account on a client.
	/// </summary>
	public abstract class BaseRecordingMessage<T> : BaseMessage
	{
		protected BaseRecordingMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(invocationPointInTheUI, messageTrigger)
		{
			ContentItem = contentItem;
			EventTime = eventTime;
			DeviceInformation = deviceInformation;
			Account = account;
			ClientIdentifier = clientIdentifier;
		}

		public T ContentItem { get; }

		public DateTime EventTime { get; }

		public DataModel.IDeviceInfo DeviceInformation { get; }

		public DataModel.IAccount Account { get; }

		public ClientIdentifier ClientIdentifier { get; }
	}

	/// <summary>
	/// A recording has been scheduled.
	/// </summary>
	public class RecordingScheduledMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingScheduledMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}

	/// <summary>
	/// Scheduling a recording has failed.
	/// </summary>
	public class RecordingScheduledFailedMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingScheduledFailedMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}

	/// <summary>
	/// A scheduled recording has been cancelled.
	/// </summary>
	public class RecordingCancelledMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingCancelledMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}

	/// <summary>
	/// Cancelling a scheduled recording has failed.
	/// </summary>
	public class RecordingCancelledFailedMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingCancelledFailedMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}

	/// <summary>
	/// A recording has been deleted.
	/// </summary>
	public class RecordingDeletedMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingDeletedMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}

	/// <summary>
	/// Deleting a recording has failed.
	/// </summary>
	public class RecordingDeletedFailedMessage<T> : BaseRecordingMessage<T>
	{
		public RecordingDeletedFailedMessage(T contentItem, DateTime eventTime, DataModel.IDeviceInfo deviceInformation, DataModel.IAccount account,
			ClientIdentifier clientIdentifier, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(contentItem, eventTime, deviceInformation, account, clientIdentifier, invocationPointInTheUI, messageTrigger)
		{
		}
	}
}
