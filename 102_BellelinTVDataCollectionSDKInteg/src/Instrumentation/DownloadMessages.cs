using System;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;

namespace Bellelin.TV.Instrumentation.DownloadMessages
{
	/// <summary>
	/// A message about a download of the account on a client.
	/// </summary>
	public abstract class BaseDownloadMessage : BaseMessage
	{
		protected BaseDownloadMessage(DownloadIdentifier downloadIdentifier, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier,
			DateTime messageInitiationTime, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(invocationPointInTheUI, messageTrigger)
		{
			DownloadIdentifier = downloadIdentifier;
			AccountIdentifier = accountIdentifier;
			ClientIdentifier = clientIdentifier;
			MessageInitiationTime = messageInitiationTime;
		}

		public DownloadIdentifier DownloadIdentifier { get; }

		public AccountIdentifier AccountIdentifier { get; }

		public ClientIdentifier ClientIdentifier { get; }

		public DateTime MessageInitiationTime { get; }
	}

	/// <summary>
	/// The download of a VOD asset has completed.
	/// </summary>
	public class VodDownloadCompletedMessage : BaseDownloadMessage
	{
		public VodDownloadCompletedMessage(DownloadIdentifier downloadIdentifier, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier,
			VodIdentifier vodIdentifier, DateTime messageInitiationTime, UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
			: base(downloadIdentifier, accountIdentifier, clientIdentifier, messageInitiationTime, invocationPointInTheUI, messageTrigger)
		{
			VodIdentifier = vodIdentifier;
		}

		public VodIdentifier VodIdentifier { get; }
	}
}
