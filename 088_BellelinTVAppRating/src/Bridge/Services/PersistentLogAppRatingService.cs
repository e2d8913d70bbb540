using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.AppRating.Model.Messages;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Services
{
	/// <summary>
	/// Tells that a service instance can flush its content.
	/// </summary>
	public interface IFlushable
	{
		/// <summary>
		/// Flushes the content of the flushable.
		/// </summary>
		/// <param name="token">An optional cancellation token.</param>
		/// <returns>An asynchronous task of the flush operation.</returns>
		Task Flush(CancellationToken? token);
	}
	
	/// <summary>
	/// A decorating service which provides a service with adding the AppRating logging to a queue instead of directly logging it to the Backend
	/// in order to be resolved later when the UserAuthenticationToken and DeviceReference is available.
	/// </summary>
	internal class PersistentLogAppRatingService
		: IDecorator<ILogAppRatingService>, ILogAppRatingService, IFlushable
	{
		/// <summary>
		/// Single storage key, so the queue holds at most one pending message.
		/// </summary>
		private const string APPRATING_MESSAGEQUEUE_KEY = "APPRATING.MESSAGEQUEUE";

		/// <inheritdoc cref="IDecorator{TDecoratedObject}.DecoratedObject" />
		ILogAppRatingService IDecorator<ILogAppRatingService>.DecoratedObject => DecoratedObject;
		
		/// <summary>
		/// The service this service instance decorates.
		/// </summary>
		protected virtual ILogAppRatingService DecoratedObject { get; }

		/// <summary>
		/// A storage for setting AppRating Message.
		/// </summary>
		protected virtual IValueStorage<string, string> SettingsStorage { get; }

		/// <summary>
		/// A process in order to get AppRating Messages.
		/// </summary>
		protected virtual IValueProvider<string, string> SettingsProvider { get; }

		/// <summary>
		/// Creates a new instance of <see cref="PersistentLogAppRatingService" />
		/// </summary>
		/// <param name="decoratedObject">A service this service instance should decorate.</param>
		/// <param name="settingsStorage">A service process the settings messages</param>
		/// <param name="settingsProvider">A service asking the settings messages.</param>
		/// <exception cref="ArgumentNullException">Thrown in the case any required argument is <c>null</c>.</exception>
		public PersistentLogAppRatingService(ILogAppRatingService decoratedObject, IValueStorage<string, string> settingsStorage, IValueProvider<string, string> settingsProvider)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
			SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
		}

		/// <inheritdoc cref="ILogAppRatingService.SubmitRating" />
		Task<LogAppRatingResult> ILogAppRatingService.SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token) => SubmitRating(requestParameters, token);
		
		/// <inheritdoc cref="ILogAppRatingService.SubmitRating" />
		protected virtual async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
		{
			// The message is stored before sending so that a failed or interrupted submission can
			// be resent later by Flush; only the latest rating is kept, since each call overwrites
			// the same key.
			await SettingsStorage.SetValue(APPRATING_MESSAGEQUEUE_KEY, requestParameters.LogMessage.ToString(), token).ConfigureAwait(false);
			// If the inner service throws, the stored message stays in place for a later Flush.
			LogAppRatingResult result = await DecoratedObject.SubmitRating(requestParameters, token).ConfigureAwait(false);
			// The stored copy is removed only on a non-error response, so a rejected rating stays
			// queued.
			if (!result.Response.IsError)
				await ClearMessage().ConfigureAwait(false);
			return result;
		}
		
		/// <inheritdoc cref="IFlushable.Flush"/>
		protected virtual async Task Flush(CancellationToken? token)
		{
			// Any failure while reading, parsing or resending is swallowed so that Flush never
			// throws to its caller; the message may remain stored for the next attempt.
			try
			{
				string loggedAppRatingMessage = await SettingsProvider.GetValue(APPRATING_MESSAGEQUEUE_KEY, token).ConfigureAwait(false);
				if (loggedAppRatingMessage != null)
				{
					LogAppRatingMessage message = loggedAppRatingMessage.DeserializeFromXDocumentString<LogAppRatingMessage>();
            		// Clearing starts before the resend, and the resend stores the message again
            		// first, so both writes target the same key and their order is not fixed by
            		// this code.
            		var clearMessageTask = ClearMessage();
					// A stored message that does not deserialize or fails validation is discarded
					// rather than retried on every flush.
					if (message != null && message.FormFeedback.Validate())
						await Task.WhenAll(clearMessageTask, SubmitRating(new LogAppRatingRequestParameters(message), token)).ConfigureAwait(false);
					else 
						await clearMessageTask.ConfigureAwait(false);
				}
			}
			catch {
				// Continue to try
			}
		}

		Task IFlushable.Flush(CancellationToken? token) => Flush(token);
		
		/// <summary>
		/// Writing null under the key is how the queue is emptied; Flush treats a null value as
		/// nothing to send.
		/// </summary>
		private Task ClearMessage() => SettingsStorage.SetValue(APPRATING_MESSAGEQUEUE_KEY, null, null);
	}
}
