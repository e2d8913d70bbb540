/*
 * Drives a Google Cast receiver on Android as a media player. It joins the app-wide CastContext
 * session manager, MediaRouter route selection and a custom message namespace, so that player
 * commands become JSON messages sent to one receiver device. The checks build on each other.
 * VerifyMessageChannel calls VerifyCastSession, which first reconciles with the route the router
 * has selected and then selects this device's route when no usable session is held. The channel
 * step then registers a message callback, subscribes this player to its info streams and sends
 * init and language messages. Load and Play also run VerifyLoadedMediaAsset, which keeps, unloads
 * or loads media based on the receiver's reported status. _CastSession and
 * _GoogleCastMessageReceivedCallback are shared by every step, and CleanupResources clears both.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Gms.Cast;
using Android.Gms.Cast.Framework;
using AndroidX.MediaRouter.Media;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.GoogleCast.Android;
using Bellelin.GoogleCast.Android.Disposables;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Utils;
using Bellelin.Player;
using Bellelin.Player.API;
using IResult = Bellelin.Player.API.IResult;
using IResultCallback = Android.Gms.Common.Apis.IResultCallback;
using Statuses = Android.Gms.Common.Apis.Statuses;

namespace Bellelin.GoogleCast.Player.Android
{
    /// <summary>
    /// Android implementation bound to a single CastDevice. Each instance gets a fresh GUID-based
    /// player identifier, so two players for the same device are still distinct to the base class.
    /// </summary>
    public class GoogleCastPlayer : Player.GoogleCastPlayer
    {
        #region --- Subclasses ---

        /// <summary>
        /// Adapts the Android result callback of CastSession.SendMessage to a TaskCompletionSource,
        /// so a send started on the main thread can be awaited by the caller that owns the task.
        /// </summary>
        protected class ResultCallBack : Java.Lang.Object, IResultCallback
        {
            #region --- Fields ---

            /// <summary>
            /// Completed exactly once by OnResult. The caller that created it keeps and awaits its
            /// Task.
            /// </summary>
            private TaskCompletionSource<IResult> _Task;

            #endregion

            #region --- Constructors ---

            /// <summary>
            /// Rejecting null here lets OnResult complete the task without a null check.
            /// </summary>
            public ResultCallBack(TaskCompletionSource<IResult> task)
            {
                _Task = task ?? throw new ArgumentNullException(nameof(task));
            }

            #endregion

            #region --- Interface IResultCallback ---

            public void OnResult(Java.Lang.Object result)
            {
                // The result is cast to Statuses and only its success flag is used. Success maps
                // to a null error, giving an error-free Result; otherwise the result carries
                // MESSAGE_SEND_FAILURE.
                IError googleCastError = ((Statuses)result).Status.IsSuccess ? null : new GoogleCastError(GoogleCastErrorCode.MESSAGE_SEND_FAILURE);

                // TrySetResult is used so that a task already completed on another path is left
                // unchanged instead of throwing.
                _Task.TrySetResult(new Result(googleCastError));
            }

            #endregion
        }

        #endregion

        #region --- Fields ---

        // ReSharper disable once InconsistentNaming
        private readonly IValueProvider<GoogleCastLanguageType> _LanguageProvider;

        // ReSharper disable once InconsistentNaming
        private readonly IValueProvider<string> _ReceiverApplicationIdProvider;

        /// <summary>
        /// Registered with the shared SessionManager in the constructor. Its SessionConnection
        /// stream emits true or false as sessions connect or disconnect, and both the constructor
        /// and ListenForSessionConnectionWithDevice subscribe to it.
        /// </summary>
        private GoogleCastSessionManagerListener _GoogleCastSessionManagerListener;

        /// <summary>
        /// Receives messages on the custom namespace. A non-null value marks the message channel as
        /// set up: VerifyMessageChannel returns early when it is set, and LoadMediaAsset refuses to
        /// load while it is null.
        /// </summary>
        private GoogleCastMessageReceivedCallback _GoogleCastMessageReceivedCallback;

        /// <summary>
        /// Taken from the process-wide CastContext, so it holds whatever cast session the app
        /// currently has, including ones this player did not start.
        /// </summary>
        private SessionManager _SessionManager;

        /// <summary>
        /// Session that every message is sent through. It is adopted from
        /// SessionManager.CurrentCastSession after route selection or session connection. While it
        /// is null, sends fail with SESSION_NOT_AVAILABLE.
        /// </summary>
        private CastSession _CastSession;

        /// <summary>
        /// This player's subscriptions to the callback's PlaybackInfo, RenderingInfo and MediaInfo
        /// streams. SetupMessageChannelListeners replaces them, and CleanupResources disposes them
        /// and sets them to null.
        /// </summary>
        private IDisposable _GoogleCastMessageChannelDelegatePlaybackInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegateRenderingInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegateMediaInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegatePlayableItemListener;
        /// <summary>
        /// Start position used by Play. SetPosition sets it; Stop and Load with a null item reset
        /// it to zero. For example, SetPosition(1:30) followed by Play sends a play-at-position
        /// message for 1:30, and a second Play without a new position sends 1:30 again.
        /// </summary>
        private TimeSpan _NextStartPlayPosition = TimeSpan.Zero;

        #endregion

        #region --- Constructors ---

        /// <summary>
        /// The base receives the item converter, the linked-asset service and a new GUID
        /// identifier. After that, this constructor attaches a session listener to the shared
        /// SessionManager.
        /// </summary>
        public GoogleCastPlayer(CastDevice googleCastDevice,
                                IValueProvider<GoogleCastLanguageType> languageProvider,
                                IValueProvider<string> receiverApplicationIdProvider,
                                Core.Conversion.IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> playableItemConverter,
                                ILinkedMediaAssetRetrievalService linkedMediaAssetService) : base(playableItemConverter, linkedMediaAssetService, new global::Bellelin.Player.API.Player.PlayerIdentifier(Guid.NewGuid().ToString()))
        {
            // Null checks run before any listener is registered, so a constructor that throws
            // leaves nothing attached to the shared SessionManager.
            CastDevice = googleCastDevice ?? throw new ArgumentNullException(nameof(googleCastDevice));

            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            _ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new ArgumentNullException(nameof(receiverApplicationIdProvider));

            _GoogleCastSessionManagerListener = new GoogleCastSessionManagerListener();

            // GetSharedInstance returns the app-wide cast context, so this SessionManager is the
            // same object for every player in the process.
            _SessionManager = CastContext.GetSharedInstance(global::Android.App.Application.Context)
                                         .SessionManager;

            // Registration makes session start and end events reach
            // _GoogleCastSessionManagerListener, which feeds the SessionConnection stream that the
            // observers below use.
            _SessionManager.AddSessionManagerListener(_GoogleCastSessionManagerListener);

            // A SingleAssignmentDisposable lets the observer lambda refer to its own subscription
            // before Subscribe has returned it.
            SingleAssignmentDisposable sessionConnection = new SingleAssignmentDisposable();

            // Only a disconnect acts. It releases the channel, callback and session, then ends
            // this subscription, so the constructor's observer handles only the first disconnect.
            // Connection events here are ignored; ListenForSessionConnectionWithDevice adopts new
            // sessions.
            IObserver<bool> sessionConnectionObserver = new Observer<bool>(connected =>
                                                                           {
                                                                               if (!connected)
                                                                               {
                                                                                   CleanupResources();

                                                                                   sessionConnection.Dispose();
                                                                                   sessionConnection = null;
                                                                               }
                                                                           }, () => { }, _ => { });

            // The subscription is assigned after the observer exists, which closes the loop that
            // lets the disconnect handler dispose it.
            sessionConnection.Disposable = _GoogleCastSessionManagerListener.SessionConnection.Subscribe(sessionConnectionObserver);
        }

        #endregion

        #region --- Properties ---

        /// <summary>
        /// Target device. Its DeviceId is compared with the device read from each MediaRouter route
        /// to find this player's route and to check the selected one.
        /// </summary>
        protected virtual CastDevice CastDevice { get; }

        #endregion

        #region --- Methods ---

        /// <summary>
        /// With an item, a failed base load is returned; otherwise success means the receiver has
        /// that item loaded. With a null item only the start position is reset.
        /// </summary>
        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // The base load always runs first, even with a null item. Only after it succeeds with
            // a non-null item is the receiver's state checked against LastPlayableItem.
            IResult baseResult = await base.Load(playableItem, cancellationToken)
                                           .ConfigureAwait(false);

            if (playableItem != null)
            {
                if (!baseResult.IsSuccessful)
                {
                    return baseResult;
                }

                // Success here means the receiver reports this item's resource as loaded, or that
                // a load message was sent and the receiver then reported MEDIA_LOADED.
                return await VerifyLoadedMediaAsset()
                            .ConfigureAwait(false);
            }

            // The position is cleared so that the next Play after clearing the item starts from
            // zero rather than from an old seek.
            _NextStartPlayPosition = TimeSpan.Zero;

            return baseResult;
        }

        public override async Task<IResult> Play()
        {
            // Verification can establish the session, set up the channel and load the last item,
            // so a first Play after Load does all the connecting work.
            IResult verificationResult = await VerifyLoadedMediaAsset().ConfigureAwait(false);

            if (!verificationResult.IsSuccessful)
            {
                return verificationResult;
            }

            // Only sent when the asset is verified. The position is not reset afterwards, so it
            // persists until SetPosition, Stop or Load with a null item changes it.
            return await SendMessage(GoogleCastMessageFactory.PlayAtPositionMessage(_NextStartPlayPosition)).ConfigureAwait(false);
        }

        public override Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            // Stored before the base call and whatever its outcome, so the next Play starts from
            // this position even if the base seek does not reach the receiver.
            _NextStartPlayPosition = timeSpan;

            return base.SetPosition(timeSpan);
        }

        public override async Task<IResult> Stop()
        {
            // Only the channel is verified here, not the loaded asset, so Stop never triggers a
            // load.
            IResult verificationResult = await VerifyMessageChannel().ConfigureAwait(false);

            // Reset happens even when verification fails, so a failed Stop still makes the next
            // Play start from zero.
            _NextStartPlayPosition = TimeSpan.Zero;

            if (verificationResult.IsSuccessful)
            {
                IResult unloadResult = await UnloadMediaAsset().ConfigureAwait(false);

                // Pushed after the unload message completes, whether or not the unload succeeded;
                // the unload result is what gets returned.
                LoadedItemSubject.PushNext(null);

                return unloadResult;
            }

            return verificationResult;
        }

        /// <summary>
        /// Every JSON command passes through here. Channel verification runs first and may select
        /// the route and connect a session. If it fails, its result is passed on; if it succeeds,
        /// the string overload sends the message and completes the same tcs.
        /// </summary>
        protected override Task<IResult> SendMessage(SELTEREL.JSON.JsonObject message)
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();
            Task<IResult> checkMessageChannel = VerifyMessageChannel();

            tcs.ContinueTask(checkMessageChannel, () =>
            {
                if (checkMessageChannel.Result.IsSuccessful)
                {
                    SendMessage(message.Stringify(), tcs);

                    return;
                }

                tcs.TrySetResult(checkMessageChannel.Result);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Work is posted to the main thread, and _CastSession is read inside that action because
        /// cleanup can set it to null in the meantime. The tcs therefore completes only after this
        /// method has returned, from ResultCallBack or the null branch.
        /// </summary>
        protected virtual void SendMessage(string message, TaskCompletionSource<IResult> tcs)
        {
            GoogleCastThreading.InvokedOnMainThread(() =>
                                                    {
                                                        if (_CastSession != null)
                                                        {
                                                            LoggerUtil.LogMessage("[GoogleCast] SendMessage: " + message);

                                                            // ResultCallBack maps the send status to success or
                                                            // MESSAGE_SEND_FAILURE. The receiver's reaction to
                                                            // the message is not part of this result.
                                                            _CastSession.SendMessage("urn:x-cast:be.selberio.media.player.api.v1", message)
                                                                        .SetResultCallback(new ResultCallBack(tcs));
                                                        }
                                                        else
                                                        {
                                                            tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE)));
                                                        }
                                                    });
        }

        /// <summary>
        /// Connecting is the full channel check: session reconciliation, route selection when
        /// needed, callback registration, and the init and language messages.
        /// </summary>
        public override Task<IResult> ConnectDevice()
        {
            return VerifyMessageChannel();
        }

        /// <summary>
        /// Resolves successfully on both paths. It ends the session on the receiver only when this
        /// player holds a _CastSession; otherwise it does nothing.
        /// </summary>
        public override Task<IResult> DisconnectDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            if (_CastSession == null)
            {
                tcs.SetResult(new Result());

                return tcs.Task;
            }

            GoogleCastThreading.InvokedOnMainThread(() =>
                                                    {
                                                        // With true the Cast SDK also stops casting on the
                                                        // receiver. The session listener's disconnect event
                                                        // may therefore run CleanupResources as well as the
                                                        // direct call below.
                                                        _SessionManager.EndCurrentSession(true);

                                                        CleanupResources();

                                                        tcs.TrySetResult(new Result());
                                                    });

            return tcs.Task;
        }

        /// <summary>
        /// Resolves successfully when there is no session or when the router's selected route
        /// belongs to this device. Otherwise it returns DisconnectDevice's task, which also
        /// resolves successfully, so VerifyCastSession goes on to select this device's route.
        /// </summary>
        protected virtual Task<IResult> VerifyCurrentSessionForMatchingDevices()
        {
            return GoogleCastThreading.InvokedOnMainThread(() =>
                                                           {
                                                               if ((_SessionManager == null) ||
                                                                   (_SessionManager.CurrentSession == null))
                                                               {
                                                                   return Task.FromResult<IResult>(new Result());
                                                               }

                                                               AndroidX.MediaRouter.Media.MediaRouter.RouteInfo selectedRoute = AndroidX.MediaRouter.Media.MediaRouter.GetInstance(global::Android.App.Application.Context)
                                                                                                                                                                      .SelectedRoute;

                                                               // GetFromBundle yields null for routes whose extras
                                                               // carry no cast device, such as local output. Those
                                                               // routes count as a mismatch.
                                                               CastDevice selectedDevice = CastDevice.GetFromBundle(selectedRoute.Extras);

                                                               // Static Equals compares the two DeviceId values and
                                                               // treats two null ids as equal and a single null id
                                                               // as a mismatch.
                                                               if (selectedDevice != null &&
                                                                   Equals(selectedDevice.DeviceId, CastDevice.DeviceId))
                                                               {
                                                                   return Task.FromResult<IResult>(new Result());
                                                               }

                                                               return DisconnectDevice();
                                                           });
        }

        /// <summary>
        /// Waits for the receiver application id, then scans MediaRouter routes on the main thread
        /// for this device. Three outcomes: no route gives ROUTE_UNAVAILABLE; an already selected
        /// route either provides its session or is ended; any other route is selected and the task
        /// completes after a session connects.
        /// </summary>
        protected virtual Task<IResult> SelectRouteForDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            // The id's Result is read only inside the continuation below, after this task has
            // finished.
            Task<string> applicationIdTask = _ReceiverApplicationIdProvider.GetValue();

            tcs.ContinueTask(applicationIdTask, () =>
            {
                GoogleCastThreading.InvokedOnMainThread(() =>
                                                        {
                                                            AndroidX.MediaRouter.Media.MediaRouter mediaRouter = AndroidX.MediaRouter.Media.MediaRouter.GetInstance(global::Android.App.Application.Context);

                                                            IList<AndroidX.MediaRouter.Media.MediaRouter.RouteInfo> mediaRouteInfos = mediaRouter.Routes;

                                                            AndroidX.MediaRouter.Media.MediaRouter.RouteInfo selectedRouteInfo = null;

                                                            // The first route whose device id matches wins, and
                                                            // later matches are ignored.
                                                            foreach (AndroidX.MediaRouter.Media.MediaRouter.RouteInfo routeInfo in mediaRouteInfos)
                                                            {
                                                                CastDevice device = CastDevice.GetFromBundle(routeInfo.Extras);

                                                                if ((device != null) &&
                                                                    Equals(device.DeviceId, CastDevice.DeviceId))
                                                                {
                                                                    selectedRouteInfo = routeInfo;

                                                                    break;
                                                                }
                                                            }

                                                            if (selectedRouteInfo != null)
                                                            {
                                                                // CategoryForCast turns the receiver application id
                                                                // into a MediaRouter control category. It is used
                                                                // both to check the selected route and to filter the
                                                                // discovery callback.
                                                                String category = CastMediaControlIntent.CategoryForCast(applicationIdTask.Result);

                                                                // This is an identity comparison: the route counts
                                                                // as already selected only when the RouteInfo object
                                                                // from Routes is the same object as SelectedRoute.
                                                                if (ReferenceEquals(selectedRouteInfo, mediaRouter.SelectedRoute))
                                                                {
                                                                    if (mediaRouter.SelectedRoute.SupportsControlCategory(category))
                                                                    {
                                                                        // The current session is adopted directly, with no
                                                                        // wait for session events. The channel itself is set
                                                                        // up later by VerifyMessageChannel.
                                                                        _CastSession = _SessionManager.CurrentCastSession;

                                                                        tcs.TrySetResult(new Result());
                                                                    }
                                                                    else
                                                                    {
                                                                        // This branch ends the session and fails the
                                                                        // returned task.
                                                                        _SessionManager.EndCurrentSession(true);

                                                                        CleanupResources();

                                                                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE)));
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // This callback reports route selection through
                                                                    // RouteSelected as a bool; this method adds and
                                                                    // removes it on the router.
                                                                    GoogleCastDeviceRouterCallback deviceRouterCallback = new GoogleCastDeviceRouterCallback();
                                                                    SingleAssignmentDisposable routeSelectionCallback = new SingleAssignmentDisposable();

                                                                    // Handles the first RouteSelected event only: it
                                                                    // removes the router callback, then either waits for
                                                                    // a session or fails with SESSION_CREATION_FAILED.
                                                                    // The IsDisposed guard drops events that arrive
                                                                    // after handling is done.
                                                                    routeSelectionCallback.Disposable = deviceRouterCallback.RouteSelected
                                                                                                                            .Subscribe(new Observer<bool>(routeSelected =>
                                                                                                                                                          {
                                                                                                                                                              if (routeSelectionCallback.IsDisposed)
                                                                                                                                                              {
                                                                                                                                                                  return;
                                                                                                                                                              }

                                                                                                                                                              // Removing the callback ends the discovery that
                                                                                                                                                              // CallbackFlagRequestDiscovery started below.
                                                                                                                                                              GoogleCastThreading.InvokedOnMainThread(() => { mediaRouter.RemoveCallback(deviceRouterCallback); });

                                                                                                                                                              if (routeSelected)
                                                                                                                                                              {
                                                                                                                                                                  // Selecting a route does not by itself give a
                                                                                                                                                                  // CastSession. The session manager reports creation,
                                                                                                                                                                  // so the task waits for that event.
                                                                                                                                                                  Task<IResult> sessionConnection = ListenForSessionConnectionWithDevice();

                                                                                                                                                                  tcs.ContinueTask(sessionConnection, () =>
                                                                                                                                                                                                      {
                                                                                                                                                                                                          // The session outcome becomes this method's outcome:
                                                                                                                                                                                                          // success with _CastSession set, or
                                                                                                                                                                                                          // SESSION_NOT_AVAILABLE.
                                                                                                                                                                                                          tcs.TrySetResult(sessionConnection.Result);
                                                                                                                                                                                                          routeSelectionCallback.Dispose();
                                                                                                                                                                                                      });
                                                                                                                                                              }
                                                                                                                                                              else
                                                                                                                                                              {
                                                                                                                                                                  tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_CREATION_FAILED)));
                                                                                                                                                                  routeSelectionCallback.Dispose();
                                                                                                                                                              }
                                                                                                                                                          },
                                                                                                                                                          () => { },
                                                                                                                                                          error =>
                                                                                                                                                          {
                                                                                                                                                              // An error on the stream completes the task with
                                                                                                                                                              // SESSION_CREATION_FAILED.
                                                                                                                                                              tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_CREATION_FAILED)));
                                                                                                                                                          }));

                                                                    // The selector limits the callback to routes that
                                                                    // support this receiver application's control
                                                                    // category.
                                                                    MediaRouteSelector mediaRouteSelector = new MediaRouteSelector.Builder()
                                                                                                            .AddControlCategory(category)
                                                                                                            .Build();

                                                                    // The subscription is made before AddCallback and
                                                                    // SelectRoute, so an event raised by the selection
                                                                    // finds the observer in place. The discovery flag
                                                                    // keeps the router scanning while the callback is
                                                                    // registered.
                                                                    mediaRouter.AddCallback(mediaRouteSelector, deviceRouterCallback, MediaRouter.CallbackFlagRequestDiscovery);
                                                                    mediaRouter.SelectRoute(selectedRouteInfo);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // No route carries this device, for example when it
                                                                // has left the network or has not been discovered
                                                                // yet.
                                                                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.ROUTE_UNAVAILABLE)));
                                                            }
                                                        });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Completes on the next SessionConnection value. True takes the current cast session on
        /// the main thread and succeeds; false or a stream error gives SESSION_NOT_AVAILABLE. There
        /// is no timeout, so the task stays pending until the listener emits.
        /// </summary>
        protected virtual Task<IResult> ListenForSessionConnectionWithDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            SingleAssignmentDisposable sessionConnection = new SingleAssignmentDisposable();

            IObserver<bool> sessionConnectionObserver = new Observer<bool>(connected =>
                                                                           {
                                                                               // In the connected branch the subscription is
                                                                               // disposed inside a posted action, so a second event
                                                                               // can arrive before that. This guard skips it, or
                                                                               // TrySetResult ignores it.
                                                                               if (sessionConnection.IsDisposed)
                                                                               {
                                                                                   return;
                                                                               }

                                                                               if (connected)
                                                                               {
                                                                                   GoogleCastThreading.InvokedOnMainThread(() =>
                                                                                                                           {
                                                                                                                               // The session manager is read on the main thread,
                                                                                                                               // like the other Cast SDK calls in this class.
                                                                                                                               _CastSession = _SessionManager.CurrentCastSession;
                                                                                                                               tcs.TrySetResult(new Result());

                                                                                                                               sessionConnection.Dispose();
                                                                                                                           });
                                                                               }
                                                                               else
                                                                               {
                                                                                   tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE)));
                                                                                   sessionConnection.Dispose();
                                                                               }
                                                                           },
                                                                           () => { },
                                                                           error => { tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE))); });

            sessionConnection.Disposable = _GoogleCastSessionManagerListener.SessionConnection.Subscribe(sessionConnectionObserver);

            return tcs.Task;
        }

        /// <summary>
        /// Reconciles first with the device the router has selected. A held session that is
        /// connected, connecting or resuming is kept. Otherwise the message callback is detached
        /// and cleared, which makes VerifyMessageChannel rebuild the channel, and this device's
        /// route is selected again.
        /// </summary>
        protected virtual async Task<IResult> VerifyCastSession()
        {
            IResult sessionCheckResult = await VerifyCurrentSessionForMatchingDevices()
                                             .ConfigureAwait(false);

            if (!sessionCheckResult.IsSuccessful)
            {
                return sessionCheckResult;
            }

            return await GoogleCastThreading.InvokedOnMainThread(() =>
                                                                 {
                                                                     if (_CastSession != null)
                                                                     {
                                                                         // Connecting and resuming count as usable, so
                                                                         // messages may be sent before the session has fully
                                                                         // connected.
                                                                         if ((_CastSession.IsConnected || _CastSession.IsConnecting || _CastSession.IsResuming))
                                                                         {
                                                                             return Task.FromResult<IResult>(new Result());
                                                                         }
                                                                     }

                                                                     if (_CastSession != null)
                                                                     {
                                                                         // The callback is detached from the old session
                                                                         // before it is dropped, so that session does not
                                                                         // keep delivering into the cleared callback.
                                                                         _CastSession.RemoveMessageReceivedCallbacks("urn:x-cast:be.selberio.media.player.api.v1");

                                                                         _GoogleCastMessageReceivedCallback = null;
                                                                     }

                                                                     _CastSession = null;

                                                                     // The route selection result becomes this method's
                                                                     // result, so route and session failures reach the
                                                                     // caller unchanged.
                                                                     return SelectRouteForDevice();
                                                                 }).ConfigureAwait(false);
        }

        protected virtual Task<IResult> UnloadMediaAsset()
        {
            // Goes through the JSON SendMessage, so the channel is verified again before the
            // unload is sent.
            return SendMessage(GoogleCastMessageFactory.UnloadMediaMessage());
        }

        /// <summary>
        /// Fails at once with REQUEST_FAILED when there is no LastPlayableItem or the channel is
        /// not set up. Otherwise it watches player control and media status, then sends a load
        /// message. It succeeds on MEDIA_LOADED and fails on a closed or invalid control state, an
        /// error or invalid media state, or a failed send.
        /// </summary>
        protected virtual Task<IResult> LoadMediaAsset()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            if (LastPlayableItem == null || _GoogleCastMessageReceivedCallback == null)
            {
                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.REQUEST_FAILED)));

                return tcs.Task;
            }

            GoogleCastThreading.InvokedOnMainThread(() =>
                                                    {
                                                        // As assigned below, mediaStatus holds the
                                                        // PlayerControlInfo subscription and
                                                        // playerControlStatus holds the MediaInfo
                                                        // subscription.
                                                        SingleAssignmentDisposable mediaStatus = new SingleAssignmentDisposable();
                                                        SingleAssignmentDisposable playerControlStatus = new SingleAssignmentDisposable();

                                                        IObserver<GoogleCastPlayerControlInfo> playerControlInfoObserver = new Observer<GoogleCastPlayerControlInfo>(playerControlInfo =>
                                                                                                                                                                    {
                                                                                                                                                                        // Checks its own subscription, so control events
                                                                                                                                                                        // after disposal are ignored.
                                                                                                                                                                        if (mediaStatus.IsDisposed)
                                                                                                                                                                        {
                                                                                                                                                                            return;
                                                                                                                                                                        }

                                                                                                                                                                        // CLOSED_ERROR, CLOSED and INVALID end the load
                                                                                                                                                                        // attempt; any other control status is ignored and
                                                                                                                                                                        // the wait goes on.
                                                                                                                                                                        if (playerControlInfo
                                                                                                                                                                                .PlayerControlStatus == GoogleCastPlayerControlStatus.CLOSED_ERROR ||
                                                                                                                                                                            playerControlInfo
                                                                                                                                                                                .PlayerControlStatus == GoogleCastPlayerControlStatus.CLOSED || playerControlInfo
                                                                                                                                                                                                                                    .PlayerControlStatus ==
                                                                                                                                                                            GoogleCastPlayerControlStatus.INVALID)
                                                                                                                                                                        {
                                                                                                                                                                            // A failure disposes both subscriptions, so neither
                                                                                                                                                                            // stream can complete the task again.
                                                                                                                                                                            tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_PLAYER_CONTROL_STATE)));
                                                                                                                                                                            playerControlStatus.Dispose();
                                                                                                                                                                            mediaStatus.Dispose();
                                                                                                                                                                        }
                                                                                                                                                                    },
                                                                                                                                                                    () =>
                                                                                                                                                                    {
                                                                                                                                                                        // Completion of the control stream before any
                                                                                                                                                                        // outcome gives UNKNOWN; only this stream's
                                                                                                                                                                        // subscription is disposed.
                                                                                                                                                                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.UNKNOWN)));
                                                                                                                                                                        playerControlStatus.Dispose();
                                                                                                                                                                    },
                                                                                                                                                                    mediaError =>
                                                                                                                                                                    {
                                                                                                                                                                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_PLAYER_CONTROL_STATE)));
                                                                                                                                                                        playerControlStatus.Dispose();
                                                                                                                                                                    });

                                                        IObserver<GoogleCastMediaInfo> mediaInfoObserver = new Observer<GoogleCastMediaInfo>(mediaInfo =>
                                                                                                                                             {
                                                                                                                                                 // Checks the MediaInfo subscription, its own, so
                                                                                                                                                 // media events after disposal are ignored.
                                                                                                                                                 if (playerControlStatus.IsDisposed)
                                                                                                                                                 {
                                                                                                                                                     return;
                                                                                                                                                 }

                                                                                                                                                 // Success disposes neither subscription. Later
                                                                                                                                                 // events only call TrySetResult on a task that is
                                                                                                                                                 // already complete.
                                                                                                                                                 if (mediaInfo.MediaStatus == GoogleCastMediaStatus.MEDIA_LOADED)
                                                                                                                                                 {
                                                                                                                                                     tcs.TrySetResult(new Result());
                                                                                                                                                 }
                                                                                                                                                 else if (mediaInfo.MediaStatus == GoogleCastMediaStatus.IDLE_ERROR ||
                                                                                                                                                          mediaInfo.MediaStatus == GoogleCastMediaStatus.INVALID)
                                                                                                                                                 {
                                                                                                                                                     tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_MEDIA_STATE)));
                                                                                                                                                     mediaStatus.Dispose();
                                                                                                                                                     playerControlStatus.Dispose();
                                                                                                                                                 }
                                                                                                                                             },
                                                                                                                                             () =>
                                                                                                                                             {
                                                                                                                                                 // Completion of the media stream before any outcome
                                                                                                                                                 // gives UNKNOWN and disposes only that subscription.
                                                                                                                                                 tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.UNKNOWN)));
                                                                                                                                                 mediaStatus.Dispose();
                                                                                                                                             },
                                                                                                                                             playerControlError =>
                                                                                                                                             {
                                                                                                                                                 tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_MEDIA_STATE)));
                                                                                                                                                 mediaStatus.Dispose();
                                                                                                                                             });

                                                        // Both subscriptions are in place before the load
                                                        // message is sent, so a status the receiver reports
                                                        // for this load is not missed.
                                                        mediaStatus.Disposable = _GoogleCastMessageReceivedCallback.PlayerControlInfo
                                                                                                                   .Subscribe(playerControlInfoObserver);

                                                        playerControlStatus.Disposable = _GoogleCastMessageReceivedCallback.MediaInfo.Subscribe(mediaInfoObserver);

                                                        // Metadata comes from the item's media asset,
                                                        // session id and airings and travels inside the load
                                                        // message.
                                                        String jsonMetaData = GoogleCastMetaDataFactory.CreateJsonMetadataFromMediaAsset(LastPlayableItem.MediaAsset, LastPlayableItem.SessionId,
                                                                                                                                         LastPlayableItem.Airings);

                                                        // _CastSession is checked again on the main thread
                                                        // because it may have been cleared after the channel
                                                        // check.
                                                        if (_CastSession != null)
                                                        {
                                                            String message = GoogleCastMessageFactory.LoadMediaMessage(LastPlayableItem.ResourceLocation, false, jsonMetaData);

                                                            LoggerUtil.LogMessage("[GoogleCast] SendMessage: " + message);

                                                            // A failed send fails the request. If the receiver
                                                            // never reports a status, the task never completes.
                                                            _CastSession.AsyncSendMessage("urn:x-cast:be.selberio.media.player.api.v1", message)
                                                                        .ContinueWith(sendTask =>
                                                                                      {
                                                                                          // Result is read only after the faulted and
                                                                                          // cancelled checks, so reading it cannot rethrow a
                                                                                          // send exception.
                                                                                          if (sendTask.IsFaulted || sendTask.IsCanceled || !sendTask.Result.Status.IsSuccess)
                                                                                          {
                                                                                              tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.MESSAGE_SEND_FAILURE)));
                                                                                              mediaStatus.Dispose();
                                                                                              playerControlStatus.Dispose();
                                                                                          }
                                                                                      });
                                                        }
                                                        else
                                                        {
                                                            // A session lost between the channel check and this
                                                            // point fails the load and drops both subscriptions.
                                                            tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE)));
                                                            mediaStatus.Dispose();
                                                            playerControlStatus.Dispose();
                                                        }
                                                    });

            return tcs.Task;
        }

        /// <summary>
        /// Verifies the channel first. If the receiver reports the last item's resource as loaded
        /// or loading, it succeeds without sending anything. For a different loaded or loading
        /// resource it unloads first. In every other case (no info, invalid status, other media
        /// states) it loads directly.
        /// </summary>
        protected virtual async Task<IResult> VerifyLoadedMediaAsset()
        {
            IResult verificationResult = await VerifyMessageChannel().ConfigureAwait(false);

            if (!verificationResult.IsSuccessful)
            {
                return verificationResult;
            }

            // InvalidStatus or missing remote info skips the comparison and goes straight to
            // LoadMediaAsset, which resends the load.
            if (RemoteMediaInfo != null && !RemoteMediaInfo.InvalidStatus && LastPlayableItem != null)
            {
                if (RemoteMediaInfo.MediaStatus == GoogleCastMediaStatus.MEDIA_LOADED || RemoteMediaInfo.MediaStatus == GoogleCastMediaStatus.LOADING_MEDIA)
                {
                    // LastPlayableItem is dereferenced here; the outer check ensures it is set.
                    if (RemoteMediaInfo.MediaResourceLocator == LastPlayableItem.ResourceLocation)
                    {
                        return new Result();
                    }

                    // The unload result is ignored. For example, with resource A loaded and item B
                    // last loaded, an unload is sent and B is loaded whether or not the unload
                    // succeeded.
                    await UnloadMediaAsset().ConfigureAwait(false);
                }
            }

            // With no LastPlayableItem this returns LoadMediaAsset's REQUEST_FAILED.
            return await LoadMediaAsset()
                        .ConfigureAwait(false);
        }

        /// <summary>
        /// Requires _GoogleCastMessageReceivedCallback to be set. Earlier subscriptions are
        /// disposed first, so running this again after a channel rebuild does not leave this player
        /// subscribed twice.
        /// </summary>
        protected virtual void SetupMessageChannelListeners()
        {
            _GoogleCastMessageChannelDelegatePlaybackInfoListener?.Dispose();
            _GoogleCastMessageChannelDelegateRenderingInfoListener?.Dispose();
            _GoogleCastMessageChannelDelegateMediaInfoListener?.Dispose();

            // The player subscribes itself as observer, so receiver playback, rendering and media
            // reports reach it through its own observer methods.
            _GoogleCastMessageChannelDelegatePlaybackInfoListener = _GoogleCastMessageReceivedCallback.PlaybackInfo.Subscribe(this);
            _GoogleCastMessageChannelDelegateRenderingInfoListener = _GoogleCastMessageReceivedCallback.RenderingInfo.Subscribe(this);
            _GoogleCastMessageChannelDelegateMediaInfoListener = _GoogleCastMessageReceivedCallback.MediaInfo.Subscribe(this);
        }

        /// <summary>
        /// Returns success at once when the callback already exists. Otherwise it builds the
        /// channel: a new callback registered on the session, this player's stream subscriptions,
        /// the language value, and then the init and language messages. It waits for both sends
        /// before reporting success.
        /// </summary>
        protected virtual async Task<IResult> VerifyMessageChannel()
        {
            IResult verificationResult = await VerifyCastSession().ConfigureAwait(false);

            if (!verificationResult.IsSuccessful)
            {
                return verificationResult;
            }

            // A non-null callback means the channel counts as ready; the session itself was
            // checked just above.
            if (_GoogleCastMessageReceivedCallback != null)
            {
                return new Result();
            }

            // The field is set before the awaits below, so a call that arrives during setup takes
            // the early return above.
            _GoogleCastMessageReceivedCallback = new GoogleCastMessageReceivedCallback();

            // The null-conditional call registers nothing when the session has already been
            // cleared; the check on the main thread below then reports SESSION_NOT_AVAILABLE.
            await GoogleCastThreading.InvokedOnMainThread(() => { _CastSession?.SetMessageReceivedCallbacks("urn:x-cast:be.selberio.media.player.api.v1", _GoogleCastMessageReceivedCallback); }).ConfigureAwait(false);

            SetupMessageChannelListeners();

            // Fetched off the main thread before the sends, so the block on the main thread only
            // builds and sends messages.
            GoogleCastLanguageType languageType = await _LanguageProvider.GetValue().ConfigureAwait(false);

            return await GoogleCastThreading.InvokedOnMainThread(async () =>
                                                                 {
                                                                     if (_CastSession == null)
                                                                     {
                                                                         return new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_AVAILABLE));
                                                                     }

                                                                     // The callback is registered again on the session as
                                                                     // it is at send time, right before the first
                                                                     // messages go out.
                                                                     _CastSession.SetMessageReceivedCallbacks("urn:x-cast:be.selberio.media.player.api.v1", _GoogleCastMessageReceivedCallback);


                                                                     // send init and language messages

                                                                     String initMessage = GoogleCastMessageFactory.InitMessage();
                                                                     // Init and language messages are both started before
                                                                     // either is awaited, so they are sent back to back.
                                                                     LoggerUtil.LogMessage("[GoogleCast] SendMessage: " + initMessage);

                                                                     Task<Statuses> initMessageChannelTask = _CastSession.AsyncSendMessage("urn:x-cast:be.selberio.media.player.api.v1",
                                                                                                                                           initMessage);

                                                                     // Only the language type's Name is sent to the
                                                                     // receiver.
                                                                     String languageMessage = GoogleCastMessageFactory.LanguageMessage(languageType.Name);
                                                                     LoggerUtil.LogMessage("[GoogleCast] SendMessage: " + languageMessage);

                                                                     Task<Statuses> languageMessageChannelTask = _CastSession.AsyncSendMessage("urn:x-cast:be.selberio.media.player.api.v1",
                                                                                                                                               languageMessage);

                                                                     // The returned Statuses are not inspected. A send
                                                                     // that completes with a failed status still yields
                                                                     // success, while a faulted send propagates its
                                                                     // exception through this await.
                                                                     await Task.WhenAll(initMessageChannelTask, languageMessageChannelTask).ConfigureAwait(false);

                                                                     return new Result();
                                                                 }).ConfigureAwait(false);
        }

        /// <summary>
        /// Releases everything tied to the current session: stream subscriptions, the message
        /// callback and the session itself. The next command rebuilds them through
        /// VerifyMessageChannel. _NextStartPlayPosition is not touched, so a pending start position
        /// survives cleanup.
        /// </summary>
        protected override void CleanupResources()
        {
            // Each subscription is disposed and then set to null, so calling this more than once
            // does nothing on later calls.
            if (_GoogleCastMessageChannelDelegatePlaybackInfoListener != null)
            {
                _GoogleCastMessageChannelDelegatePlaybackInfoListener.Dispose();
                _GoogleCastMessageChannelDelegatePlaybackInfoListener = null;
            }

            if (_GoogleCastMessageChannelDelegateRenderingInfoListener != null)
            {
                _GoogleCastMessageChannelDelegateRenderingInfoListener.Dispose();
                _GoogleCastMessageChannelDelegateRenderingInfoListener = null;
            }

            if (_GoogleCastMessageChannelDelegateMediaInfoListener != null)
            {
                _GoogleCastMessageChannelDelegateMediaInfoListener.Dispose();
                _GoogleCastMessageChannelDelegateMediaInfoListener = null;
            }

            if (_GoogleCastMessageChannelDelegatePlayableItemListener != null)
            {
                _GoogleCastMessageChannelDelegatePlayableItemListener.Dispose();
                _GoogleCastMessageChannelDelegatePlayableItemListener = null;
            }

            // The callback is detached from the session before the session reference is dropped
            // below.
            if (_GoogleCastMessageReceivedCallback != null)
            {
                _CastSession.RemoveMessageReceivedCallbacks("urn:x-cast:be.selberio.media.player.api.v1");
                _GoogleCastMessageReceivedCallback = null;
            }

            // Base cleanup runs while _CastSession is still set; the session is cleared only
            // afterwards.
            base.CleanupResources();

            // Clearing the session makes the next VerifyCastSession select this device's route
            // again instead of reusing a stale session.
            _CastSession = null;
        }

        #endregion
    }
}
