/*
 * Opens a streaming session before handing an item to the wrapped player, and closes that session
 * on Stop. Load cancels any earlier load still in flight, opens a session for the item's domain
 * model using the current user and account, and wraps the item in StreamingSessionPlayableItem so
 * the session can be found later. The wrapped player's LoadedItem and media state are mirrored
 * through observers that resubscribe when their stream completes. Stop reads the mirrored item,
 * cancels a pending load, stops the base player and then closes the session carried by that item.
 * A superseded load closes the session it opened and throws OperationCanceledException.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Player.Players
{
    public class StreamingSessionPlayer : Bellelin.Player.Player
    {
        protected readonly IPlayerStreamingSessionService StreamingSessionService;
        protected readonly IReadOnlyUserProvider UserProvider;
        protected readonly IReadOnlyAccountProvider   AccountProvider;

        /// <summary>
        /// Belongs to the newest Load call, and each call replaces it; cancelling it marks that
        /// load as superseded.
        /// </summary>
        private CancellationTokenSource _CurrentLoadingCancellationTokenSource;
        /// <summary>
        /// The item passed to the most recent Load, compared by reference after the session request
        /// to detect a newer call.
        /// </summary>
        private IPlayableItem           _CurrentLoadingPlayableItem;
        
        public StreamingSessionPlayer(IPlayer player, 
                                      IPlayerStreamingSessionService streamingSessionService, 
                                      IReadOnlyUserProvider userProvider, 
                                      IReadOnlyAccountProvider accountProvider) : base(player)
        {
            StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));

            // Media state is tracked only when the wrapped player supports it, in which case
            // DecoratedObject is cast to IMediaStateRetrievable.
            if (IsMediaStateRetrievable)
            {
                SubscribeMediaStatus(DecoratedObject as IMediaStateRetrievable);
            }

            // Subscribes to the wrapped player's own LoadedItem, whose values include the
            // StreamingSessionPlayableItem wrapper that Stop needs.
            SubscribeLoadedItem(DecoratedObject);
        }
        
        protected virtual MediaState CurrentMediaStatus { get; private set; }

        private void SubscribeMediaStatus(IMediaStateRetrievable mediaStateRetrievable)
        {
            // Declared before assignment so the completion callback can dispose it; if completion
            // fires during Subscribe itself, the variable is still null and the dispose is
            // skipped.
            IDisposable subscription = null;

            subscription = mediaStateRetrievable.MediaState.Subscribe(new Observer<MediaState>(mediaState => {
                                                                                    CurrentMediaStatus = mediaState;
                                                                                },
                                                                                () => {
                                                                                    subscription?.Dispose();

                                                                                    // On completion, the observer resubscribes to the
                                                                                    // same source so tracking continues; errors are
                                                                                    // ignored and do not trigger a resubscribe.
                                                                                    SubscribeMediaStatus(mediaStateRetrievable);
                                                                                },
                                                                                exception => { }));
        }

        /// <summary>
        /// The wrapped player's latest loaded item, which Stop uses to find the session to close.
        /// </summary>
        protected virtual IPlayableItem CurrentLoadedItem { get; private set; }

        private void SubscribeLoadedItem(IPlayer player)
        {
            IDisposable subscription = null;

            subscription = player.LoadedItem.Subscribe(new Observer<IPlayableItem>(playableItem => {
                                                                                       CurrentLoadedItem = playableItem;
                                                                                   },
                                                                                   () => {
                                                                                       subscription?.Dispose();

                                                                                       SubscribeLoadedItem(player);
                                                                                   },
                                                                                   exception => { }));
        }

        public override async Task<IResult> Stop()
        {
            // Read before stopping, so the session closed afterwards belongs to the item that was
            // loaded when Stop was called.
            var currentLoadedItem = CurrentLoadedItem;

            var currentLoadingCancellationTokenSource = _CurrentLoadingCancellationTokenSource;

            if (currentLoadingCancellationTokenSource != null && currentLoadingCancellationTokenSource.Token.CanBeCanceled)
            {
                // Cancelling a load still in progress makes it close its own session and throw,
                // instead of loading after the stop.
                currentLoadingCancellationTokenSource.Cancel();
            }

            var stopResult = await base.Stop()
                                       .ConfigureAwait(false);

            // The session is closed only after the base stop completes, and the stop result is
            // returned unchanged.
            await StopStreamingSessionAndResetPlayableItem(currentLoadedItem)
                  .ConfigureAwait(false);

            return stopResult;
        }

        public override async Task<IResult> Load(IPlayableItem playableItem)
        {
            // A newer call always supersedes an older one. For example, Load(A) still waiting for
            // its session is cancelled when Load(B) starts here.
            if (_CurrentLoadingCancellationTokenSource != null && _CurrentLoadingCancellationTokenSource.Token.CanBeCanceled)
            {
                _CurrentLoadingCancellationTokenSource.Cancel();
            }

            // The local copy keeps this call's source even after a later call replaces the field.
            var currentLoadingCancellationTokenSource = _CurrentLoadingCancellationTokenSource = new CancellationTokenSource();
            _CurrentLoadingPlayableItem = playableItem;

            var streamingSessionResult = await GetStreamingSession(playableItem)
                                                   .FindAndConvertWebExceptionToDomainModelResult()
                                                   .ConfigureAwait(false);
            // If another Load replaced the current item during the await, this call cancels
            // itself. Passing the same item reference again does not count as a change.
            if (_CurrentLoadingPlayableItem != playableItem && currentLoadingCancellationTokenSource != null && currentLoadingCancellationTokenSource.Token.CanBeCanceled)
            {
                currentLoadingCancellationTokenSource.Cancel();
            }

            // A session opened for a load that is abandoned here is closed, as it never becomes
            // the loaded item.
            if (currentLoadingCancellationTokenSource.Token.IsCancellationRequested && streamingSessionResult.IsSuccessful && streamingSessionResult.Result != null)
            {
                await StreamingSessionService.CloseStreamingSession(streamingSessionResult.Result)
                                             .ConfigureAwait(false);
            }
            
            // Throws OperationCanceledException to the caller of a superseded load.
            currentLoadingCancellationTokenSource.Token.ThrowIfCancellationRequested();

            // A successful result with a session loads a wrapped item, and a successful result
            // without a session loads the original item. A failure returns its error without
            // calling base.Load.
            var loadResult = streamingSessionResult.IsSuccessful ? await base.Load(streamingSessionResult.Result != null
                                                                                 ?   new StreamingSessionPlayableItem(playableItem, streamingSessionResult.Result)
                                                                                 :   playableItem)
                                                                             .ConfigureAwait(false) 
                                                                 :   new Result(streamingSessionResult.Error);

            // A load cancelled while the wrapped player was loading throws instead of returning
            // its result.
            currentLoadingCancellationTokenSource.Token.ThrowIfCancellationRequested();

            return loadResult;
        }



        private async Task StopStreamingSessionAndResetPlayableItem(IPlayableItem playableItem)
        {
            // A session is closed only when the conversion yields a StreamingSessionPlayableItem.
            var decoratedPlayableItem = playableItem.ConvertDecorating<IPlayableItem, StreamingSessionPlayableItem>();

            if (decoratedPlayableItem != null)
            {
                await StreamingSessionService.CloseStreamingSession(decoratedPlayableItem.StreamingSession)
                                             .ConfigureAwait(false);
            }
        }

        protected virtual async Task<IDomainModelResult<IStreamingSession>> GetStreamingSession(IPlayableItem playableItem)
        {
            // Stays null when the item does not convert to an IBaseDomainModel.
            IDomainModelResult<IStreamingSession> streamingSessionResult = null;

            if (playableItem.ConvertDecorating<IPlayableItem, IBaseDomainModel>() is IBaseDomainModel domainModel)
            {
                // Both requests start before either is awaited, so they run concurrently, and
                // reading Result after WhenAll does not block.
                var userTask    = UserProvider.GetCurrentUser();
                var accountTask = AccountProvider.GetActiveAccount();

                await Task.WhenAll(userTask, accountTask)
                          .ConfigureAwait(false);

                var user    =   userTask.Result;
                var account =   accountTask.Result;

                // Each supported model opens a session with this player passed along; any other
                // domain model type throws NotSupportedException with its type name.
                switch (domainModel)
                {
                    case IChannel channel:
                        streamingSessionResult = await StreamingSessionService.OpenStreamingSession(user, account, channel, this)
                                                                              .ConfigureAwait(false);
                        break;
                    case IAiring airing:
                        streamingSessionResult = await StreamingSessionService.OpenStreamingSession(user, account, airing, this)
                                                                              .ConfigureAwait(false);
                        break;
                    case IRecording recording:
                        streamingSessionResult = await StreamingSessionService.OpenStreamingSession(user, account, recording, this)
                                                                              .ConfigureAwait(false);
                        break;
                    case IVOD vod:
                        streamingSessionResult = await StreamingSessionService.OpenStreamingSession(user, account, vod, this)
                                                                              .ConfigureAwait(false);
                        break;

                    default:
                        throw new NotSupportedException(domainModel.GetType().FullName);
                }
            }

            return streamingSessionResult;
        }
    }
}
