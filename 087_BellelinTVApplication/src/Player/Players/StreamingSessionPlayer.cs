/*
 * Wraps another player so that each playback is bound to a streaming session. Before loading, it
 * opens a session for the item's channel, airing, recording, VOD or VOD variant, wraps the item
 * with that session and hands it to the inner player; on stop, it closes the session of the item
 * that was loaded. Downloaded VOD items are loaded with no session opened. Each load owns a
 * cancellation source kept in a field, and a newer Load or a Stop cancels it, after which the
 * older load closes any session it already opened and throws instead of returning. The loaded item
 * is tracked through the inner player's observable so Stop knows which session to close.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using IResult = Bellelin.Player.API.IResult;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Player.Players
{
    public class StreamingSessionPlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Replaced by every Load and cancelled by the next Load or by Stop; a load whose source is
        /// cancelled discards its outcome.
        /// </summary>
        private CancellationTokenSource _CurrentLoadingCancellationTokenSource;

        /// <summary>
        /// Item of the most recent Load; an older load compares this against its own item once its
        /// session opens, to learn that it has been superseded.
        /// </summary>
        private IPlayableItem _CurrentLoadingPlayableItem;

        /// <summary>
        /// Controls the lifecycle of a <see cref="IStreamingSession"/>.
        /// </summary>
        public StreamingSessionPlayer(IPlayer player, IPlayerStreamingSessionService streamingSessionService, IValueProvider<IUser> userProvider, IReadOnlyAccountProvider accountProvider) : base(player)
        {
            StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));

            // Media state is only tracked when the inner player exposes it; otherwise
            // CurrentMediaStatus keeps its default.
            if (IsMediaStateRetrievable)
            {
                SubscribeMediaStatus((DecoratedObject as IMediaStateRetrievable));
            }

            SubscribeLoadedItem(DecoratedObject);
        }

        protected virtual IPlayerStreamingSessionService StreamingSessionService { get; }

        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        protected virtual MediaState CurrentMediaStatus { get; private set; }

        protected virtual IPlayableItem CurrentLoadedItem { get; private set; }

        private void SubscribeMediaStatus(IMediaStateRetrievable mediaStateRetrievable)
        {
            IDisposable disposable = null;

            // Each pushed state overwrites CurrentMediaStatus. On completion the subscription is
            // disposed and a new one taken, so tracking continues; an error is ignored and, unlike
            // completion, does not resubscribe.
            disposable = mediaStateRetrievable.MediaState.Subscribe(new Observer<MediaState>(mediaState => { CurrentMediaStatus = mediaState; },
                                                                                             () =>
                                                                                             {
                                                                                                 // The closure captures the variable, which is still
                                                                                                 // null if completion arrives synchronously inside
                                                                                                 // Subscribe, hence the null check.
                                                                                                 disposable?.Dispose();
                                                                                                 SubscribeMediaStatus(mediaStateRetrievable);
                                                                                             },
                                                                                             exception => { }));
        }

        private void SubscribeLoadedItem(IPlayer player)
        {
            IDisposable disposable = null;

            // Same pattern as the media state: CurrentLoadedItem follows the inner player's loaded
            // item, and Stop reads it to find the session to close.
            disposable = player.LoadedItem.Subscribe(new Observer<IPlayableItem>(playableItem => { CurrentLoadedItem = playableItem; },
                                                                                 () =>
                                                                                 {
                                                                                     disposable?.Dispose();
                                                                                     SubscribeLoadedItem(player);
                                                                                 },
                                                                                 exception => { }));
        }

        /// <summary>
        /// Example: Load(A) is awaiting its session when Load(B) starts. B cancels A's source and
        /// sets the current item to B, so A, on resuming, closes the session it received and throws
        /// OperationCanceledException, while B carries on.
        /// </summary>
        public async override Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // A token taken from a source can always be cancelled, so this pattern acts as a null
            // check; only the very first Load finds no source.
            if (_CurrentLoadingCancellationTokenSource?.Token is { CanBeCanceled: true } currentToken)
                _CurrentLoadingCancellationTokenSource.Cancel();

            // Stopping first closes the session of whatever is playing, and clears the loaded
            // item, before a new session is opened.
            await Stop().ConfigureAwait(false);

            // The source is created only after Stop, so the cancellation done inside Stop hits the
            // previous load and not this one.
            var cancellationTokenSource = new CancellationTokenSource();
            _CurrentLoadingCancellationTokenSource = cancellationTokenSource;
            _CurrentLoadingPlayableItem = playableItem;

            IResult result;
            // Downloaded VOD items go straight to the inner player with no session.
            if (playableItem is DownloadedVodPlayableItem)
            {
                result = await base.Load(playableItem, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                var request = await ExceptionExtensions.FindAndConvertWebExceptionToDomainModelResult(GetStreamingSession(playableItem, cancellationToken)).ConfigureAwait(false);
                // A different current item means a newer Load began while this session was
                // opening, so this load cancels itself.
                if (_CurrentLoadingPlayableItem != playableItem)
                {
                    if (cancellationTokenSource?.Token is { CanBeCanceled: true } token)
                        cancellationTokenSource.Cancel();
                }
                // A session opened for a load that is abandoned here is closed, as it never
                // becomes the loaded item.
                if (cancellationTokenSource.Token.IsCancellationRequested && request.IsSuccessful && request.Result != null)
                    await StreamingSessionService.CloseStreamingSession(request.Result, CancellationToken.None).ConfigureAwait(false);
                // An abandoned load ends with OperationCanceledException rather than a result,
                // even when the caller's own token was never cancelled.
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                if (!request.IsSuccessful)
                {
                    result = new Result(request.Error);
                }
                else
                {
                    IPlayableItem itemToLoad;
                    // A successful request without a session loads the original item unwrapped, so
                    // Stop later finds no session to close.
                    if (request.Result != null) {
                        itemToLoad = new StreamingSessionPlayableItem(playableItem, request.Result);
                    }
                    else {
                        itemToLoad = playableItem;
                    }
                    result = await base.Load(itemToLoad, cancellationToken).ConfigureAwait(false);
                }
            }

            // Checked again after the inner load, so a Load or Stop arriving during it makes this
            // call throw even though the inner player has already finished loading.
            cancellationTokenSource.Token.ThrowIfCancellationRequested();
            return result;
        }

        /// <summary>
        /// Returns null without calling the inner player when nothing is loaded.
        /// </summary>
        public async override Task<IResult> Stop()
        {
            IResult result = null;
            // The field is cleared before any await, so a second Stop arriving meanwhile sees
            // nothing loaded and does not close the same session twice.
            var currentLoadedItem = CurrentLoadedItem;
            CurrentLoadedItem = null;

            if (currentLoadedItem == null)
            {
                // A load still opening its session is cancelled, so it does not start playback
                // after this Stop.
                if (_CurrentLoadingCancellationTokenSource?.Token is { CanBeCanceled: true } pendingToken)
                    _CurrentLoadingCancellationTokenSource.Cancel();
                return result;
            }

            var currentLoadingCancellationTokenSource = _CurrentLoadingCancellationTokenSource;
            if (currentLoadingCancellationTokenSource?.Token is { CanBeCanceled: true } token)
                currentLoadingCancellationTokenSource.Cancel();

            // The inner player stops before the session is closed; the close is given no
            // cancellation so it is not abandoned midway.
            result = await base.Stop().ConfigureAwait(false);

            await StopStreamingSessionAndResetPlayableItem(currentLoadedItem, CancellationToken.None).ConfigureAwait(false);
            return result;
        }

        private Task StopStreamingSessionAndResetPlayableItem(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // Looks up a session attached to the item through its decorators, such as the one Load
            // wraps around it.
            IStreamingSession streamingSession = playableItem.ConvertDecorating<IPlayableItem, IStreamingSession>();

            // Downloaded VOD sessions are left as they are, any other session is closed through
            // the service, and an item with no session needs nothing.
            switch (streamingSession)
            {
                case IDownloadedVodMediaConsumptionSession downloadedVodStreamingSession:
                    return Task.CompletedTask;
                case { } nonDownloadedVodStreamingSession:
                    return StreamingSessionService.CloseStreamingSession(nonDownloadedVodStreamingSession, cancellationToken);
                default:
                    return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Returns null when the item carries neither a domain model nor a VOD variant. Otherwise
        /// it picks the session kind by the domain model's type, falling back to the VOD variant,
        /// and passes this player to the service.
        /// </summary>
        protected async virtual Task<IDomainModelResult<IStreamingSession>> GetStreamingSession(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            var domainModelResult = default(IDomainModelResult<IStreamingSession>);

            var domainModel = playableItem.ConvertDecorating<IPlayableItem, IBaseDomainModel>();
            var vodVariant = playableItem.ConvertDecorating<IPlayableItem, IVODVariant>();

            if (domainModel != null || vodVariant != null)
            {
                var userTask = UserProvider.GetValue(cancellationToken);
                var accountTask = AccountProvider.GetActiveAccount();

                // The user and the active account are fetched concurrently, and both must finish
                // before a session is requested.
                await Task.WhenAll(userTask, accountTask).ConfigureAwait(false);

                var user = userTask.Result;
                var account = accountTask.Result;

                switch (domainModel)
                {
                    case IChannel channel:
                        domainModelResult = await StreamingSessionService.OpenStreamingSession(user, account, channel, this).ConfigureAwait(false);
                        break;
                    case IAiring airing:
                        domainModelResult = await StreamingSessionService.OpenStreamingSession(user, account, airing, this).ConfigureAwait(false);
                        break;
                    case IRecording recording:
                        domainModelResult = await StreamingSessionService.OpenStreamingSession(user, account, recording, this).ConfigureAwait(false);
                        break;
                    case IVOD vod:
                        domainModelResult = await StreamingSessionService.OpenStreamingSession(user, account, vod, this).ConfigureAwait(false);
                        break;
                    // Reached only when there is no domain model, so the variant is used: trailer
                    // items open a trailer session, all other items a regular one.
                    case null when vodVariant != null:
                        domainModelResult = playableItem is VODTrailerPlayableItem
                            ? await StreamingSessionService.OpenTrailerStreamingSession(user, account, vodVariant, this).ConfigureAwait(false)
                            : await StreamingSessionService.OpenStreamingSession(user, account, vodVariant, this).ConfigureAwait(false);
                        break;
                    // Only a non-null domain model of an unhandled type gets here, because the
                    // outer check guarantees a variant whenever the model is null; its type name
                    // becomes the message.
                    default:
                        throw new NotSupportedException(domainModel.GetType().FullName);
                }
            }

            return domainModelResult;
        }
    }
}
