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
    /// <inheritdoc cref="ILogAppRatingService"/>
    /// <remarks>Implements the <see cref="IFlushable"/> that can be used to send messages that weren't able to be sent earlier.</remarks>
    public class PersistentLogAppRatingService
        : IDecorator<ILogAppRatingService>,
            ILogAppRatingService,
            IFlushable
    {
        /// <summary>
        /// There is a single slot under this key, so only the last unsent rating is kept; storing a
        /// new one overwrites any earlier message.
        /// </summary>
        private const string APPRATING_MESSAGEQUEUE_KEY = "APPRATING.MESSAGEQUEUE";

        /// <summary>
        /// Gets the underlying app rating service.
        /// </summary>
        protected virtual ILogAppRatingService DecoratedObject { get; }

        /// <summary>
        /// Gets an object implementing the settings.
        /// </summary>
        protected virtual IValueStorage<string, string> SettingsStorage { get; }

        /// <summary>
        /// Gets an object implementing the settings.
        /// </summary>
        protected virtual IValueProvider<string, string> SettingsProvider { get; }

        /// <inheritdoc />
        ILogAppRatingService IDecorator<ILogAppRatingService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Initializes a new instance of this class with arguments for required members.
        /// </summary>
        public PersistentLogAppRatingService(ILogAppRatingService decoratedObject, 
            IValueStorage<string, string> settingsStorage,
            IValueProvider<string, string> settingsProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
            SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
        }

        /// <inheritdoc />
        Task<LogAppRatingResult> ILogAppRatingService.SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token) => SubmitRating(requestParameters, token);

        /// <inheritdoc />
        protected virtual async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
            // The message is stored before sending so it survives a crash or failed call and can
            // be resent by Flush; an error result leaves it in storage.
            await SettingsStorage.SetValue(APPRATING_MESSAGEQUEUE_KEY, requestParameters.LogMessage.ToString(), null).ConfigureAwait(false);
            var result = await DecoratedObject.SubmitRating(requestParameters, token).ConfigureAwait(false);
            // A successful result clears the slot; an exception from the decorated call skips this
            // and the message stays queued.
            if (!result.Response.IsError)
            {
                await ClearMessage().ConfigureAwait(false);
            } 
            return result;
        }

        /// <summary>
        /// Sends messages that weren't able to bee send to the server earlier.
        /// </summary>
        protected virtual async Task Flush(CancellationToken? token)
        {
            string data = null;
            try
            {
                // A storage read failure is treated the same as an empty queue, so Flush then does
                // nothing.
                data = await SettingsProvider.GetValue(APPRATING_MESSAGEQUEUE_KEY, null).ConfigureAwait(false);
            }
            catch{ /* ignore exception*/ }
            if (data != null)
            {
                var logMessage = data.DeserializeFromXDocumentString<LogAppRatingMessage>();
                // Clearing starts before the resend, so a message that cannot be parsed or
                // validated is dropped rather than retried forever.
                var clearMessageTask = ClearMessage();// We should anyway clear the message queue
                if (logMessage != null && logMessage.FormFeedback.Validate())
                {
                    // The resend goes through SubmitRating, which stores the message again;
                    // clearing runs alongside it, so the order of the two writes to the same key
                    // decides what remains after a failed resend.
                    await Task.WhenAll(clearMessageTask, SubmitRating(new LogAppRatingRequestParameters(logMessage), token)).ConfigureAwait(false);
                }
                else
                {
                    await clearMessageTask.ConfigureAwait(false);
                }
            }
        }

        /// <inheritdoc />
        Task IFlushable.Flush(CancellationToken? token) => Flush(token);

        /// <summary>
        /// Writing null to the key marks the queue as empty, which Flush reads back as no message.
        /// </summary>
        private Task ClearMessage()
        {
            return SettingsStorage.SetValue(APPRATING_MESSAGEQUEUE_KEY, null, null);
        }
    }
}
