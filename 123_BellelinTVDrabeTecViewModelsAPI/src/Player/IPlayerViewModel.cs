/*
 * Player view model that receives playout messages and reports player failures asynchronously.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Instrumentation.PlayoutMessages;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Player
{
	public interface IPlayerViewModel : INotifyPropertyChanged, IPlayoutMessageReceiver
	{
		/// <summary>
		/// The six leading arguments are required; session, request and start times, position,
		/// content type and token default to null. The error parameter is Bellelin.Core.IError, not
		/// the view-model IError.
		/// </summary>
		Task NotifyPlayerError(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DateTime errorTimestamp,
			Bellelin.Core.IError error,
			IStreamingSession streamingSession = null,
			DateTime? playoutRequestedTime = null,
			DateTime? playoutInitiatedTime = null,
			TimeSpan? currentPosition = null,
			PlayoutContentType contentType = null,
			CancellationToken? cancellationToken = null);
	}
}
