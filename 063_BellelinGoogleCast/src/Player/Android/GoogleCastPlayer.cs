/*
 * Controls a remote Google Cast receiver from Android for one cast device. The player finds and
 * selects that device's media route, takes the current CastSession from the shared CastContext,
 * and drives the receiver app with string messages on one custom namespace: init, language, load,
 * play-at-position and unload. Every public operation first runs VerifyMessageChannel. That method
 * calls VerifyCastSession, which checks that the selected route is this device and, when no live
 * session exists, calls SelectRouteForDevice and then ListenForSessionConnectionWithDevice. It
 * then registers the message callback, subscribes the player to its streams and sends init and
 * language. _CastSession and _GoogleCastMessageReceivedCallback are shared by every step, and
 * CleanupResources clears them after a disconnect. SetPosition only stores a start position, which
 * the next Play sends; Stop and Load(null) reset it to zero.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.GoogleCast.Android;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player;
using Bellelin.Player.API;

using Android.App;
using Android.Gms.Cast;
using Android.Gms.Cast.Framework;
using Android.Gms.Common.Apis;
using Android.Runtime;
using Android.Support.V7.Media;

namespace Bellelin.GoogleCast.Player.Android
{
    public class GoogleCastPlayer : Bellelin.GoogleCast.Player.GoogleCastPlayer
    {
        #region Fields

        /// <summary>
        /// Namespace for every message sent to and received from the receiver app. Registering and
        /// removing message callbacks use the same string, so all of these places must stay in
        /// step.
        /// </summary>
        private const String MediaPlayerApiNamespace = "urn:x-cast:be.selberio.media.player.api.v1";

        /// <summary>
        /// Read on each VerifyMessageChannel call; the value's Name goes into the language message
        /// sent after init.
        /// </summary>
        private readonly IValueProvider<GoogleCastLanguageType> _LanguageProvider;
        /// <summary>
        /// Read on each SelectRouteForDevice call and turned into the Cast control category a route
        /// must support before it can host the receiver app.
        /// </summary>
        private readonly IValueProvider<String> _ReceiverApplicationIdProvider;

        /// <summary>
        /// Registered with the session manager in the constructor. Its SessionConnection stream
        /// reports true on connect and false on disconnect; both the constructor and
        /// ListenForSessionConnectionWithDevice subscribe to it.
        /// </summary>
        private GoogleCastSessionManagerListener _GoogleCastSessionManagerListener;
        /// <summary>
        /// Registered on the cast session for MediaPlayerApiNamespace; its streams feed this player
        /// and LoadMediaAsset. Null means nothing is registered yet: VerifyMessageChannel creates
        /// it lazily, while VerifyCastSession and CleanupResources reset it to null so a new
        /// session gets a fresh one.
        /// </summary>
        private GoogleCastMessageReceivedCallback _GoogleCastMessageReceivedCallback;
        private SessionManager _SessionManager;
        /// <summary>
        /// The session all messages go through. It is set only after the selected route has been
        /// matched to CastDevice. While it is null, sends complete with SESSION_NOT_VALID.
        /// </summary>
        private CastSession _CastSession;
        private GoogleApiClient _ApiClient;

        private MediaState _CurrentMediaState;

        /// <summary>
        /// Subscription for the constructor's disconnect handler. The handler disposes it on the
        /// first disconnect, so later disconnects no longer run cleanup through it.
        /// </summary>
        private IDisposable _SessionConnection;

        /// <summary>
        /// Subscriptions made by SetupMessageChannelListeners. They are disposed before each
        /// resubscription, so the player never listens twice to the same stream.
        /// </summary>
        private IDisposable _GoogleCastMessageChannelDelegatePlaybackInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegateRenderingInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegateMediaInfoListener;
        private IDisposable _GoogleCastMessageChannelDelegatePlayableItemListener;

        /// <summary>
        /// Start position for the next Play. Example: SetPosition(90 s) followed by Play sends
        /// PlayAtPositionMessage(90 s). The value is kept after Play, so a second Play without
        /// SetPosition also starts at 90 s.
        /// </summary>
        private TimeSpan _NextStartPlayPosition = TimeSpan.Zero;
        #endregion

        #region Constructors
        /// <summary>
        /// Every argument must be non-null. The listener is registered with the session manager of
        /// the shared CastContext before the constructor subscribes to its disconnect events.
        /// </summary>
        public GoogleCastPlayer(CastDevice googleCastDevice, IValueProvider<GoogleCastLanguageType> languageProvider, IValueProvider<String> receiverApplicationIdProvider,
            IConverter<IPlayableItem, IGoogleCastPlayableItem> playableItemConverter) : base(playableItemConverter)
        {
            CastDevice = googleCastDevice ?? throw new ArgumentNullException("googleCastDevice");
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException("languageProvider");
            _ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new ArgumentNullException("receiverApplicationIdProvider");

            _GoogleCastSessionManagerListener = new GoogleCastSessionManagerListener();
            _SessionManager = CastContext.GetSharedInstance(global::Android.App.Application.Context).SessionManager;
            _SessionManager.AddSessionManagerListener(_GoogleCastSessionManagerListener);

            // Only a false (disconnect) value does work here. Cleanup runs first, then the handler
            // disposes its own subscription and clears the field.
            _SessionConnection = _GoogleCastSessionManagerListener.SessionConnection.Subscribe(new Observer<Boolean>(connected =>
            {
                if (!connected)
                {
                    CleanupResources();

                    _SessionConnection.Dispose();
                    _SessionConnection = null;
                }
            }, () =>
            {
                System.Diagnostics.Debug.WriteLine("Completed");
            },
            error =>
            {
                System.Diagnostics.Debug.WriteLine("Error: {0}", error);
            }));
        }
        #endregion

        #region Properties
        protected virtual CastDevice CastDevice { get; }
        #endregion

        #region GoogleCastPlayer

        /// <summary>
        /// The base Load runs first. A null item means unloading, so only the start position is
        /// reset. A non-null item is sent on to the receiver only if the base load succeeded, and
        /// VerifyLoadedMediaAsset decides whether a load message is needed at all.
        /// </summary>
        public override async Task<IResult> Load(IPlayableItem playableItem)
        {
            IResult loadResult = await base.Load(playableItem).ConfigureAwait(false);

            if (playableItem != null)
            {
                if (!loadResult.IsSuccessful)
                {
                    return loadResult;
                }

                return await VerifyLoadedMediaAsset().ConfigureAwait(false);
            }
            else
            {
                _NextStartPlayPosition = TimeSpan.Zero;
                return loadResult;
            }
        }

        /// <summary>
        /// The receiver must hold the current item before the play message goes out. Any failure
        /// from the channel check, unload or load is returned unchanged, and in that case no play
        /// message is sent.
        /// </summary>
        public override async Task<IResult> Play()
        {
            IResult verifyLoadedMediaResult = await VerifyLoadedMediaAsset().ConfigureAwait(false);
            if (!verifyLoadedMediaResult.IsSuccessful)
            {
                return verifyLoadedMediaResult;
            }

            return await SendMessage(GoogleCastMessageFactory.PlayAtPositionMessage(_NextStartPlayPosition)).ConfigureAwait(false);
        }

        /// <summary>
        /// The remote player is not told about the new position here; it only receives it with the
        /// next Play.
        /// </summary>
        public override Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            _NextStartPlayPosition = timeSpan;
            return base.SetPosition(timeSpan);
        }

        /// <summary>
        /// The position is reset whether or not the channel check succeeds. On success,
        /// LoadedItemSubject gets null after the unload whatever the unload result was, and that
        /// result is what Stop returns.
        /// </summary>
        public override async Task<IResult> Stop()
        {
            IResult checkMessageChannelResult = await VerifyMessageChannel().ConfigureAwait(false);

            _NextStartPlayPosition = TimeSpan.Zero;

            if (checkMessageChannelResult.IsSuccessful)
            {
                IResult unloadMediaAssetResult = await UnloadMediaAsset().ConfigureAwait(false);
                LoadedItemSubject.PushNext(null);
                return unloadMediaAssetResult;
            }
            else
            {
                return checkMessageChannelResult;
            }
        }

        /// <summary>
        /// Returns a task that completes once the channel check finishes and, if it succeeded, once
        /// the receiver's send result arrives. A failed check result is passed through as the
        /// task's result.
        /// </summary>
        protected override Task<IResult> SendMessage(String message)
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            Task<IResult> checkMessageChannel = VerifyMessageChannel();
            tcs.ContinueTask(checkMessageChannel,
            () =>
            {
                if (checkMessageChannel.Result.IsSuccessful)
                {
                    // The overload below completes tcs through ResultCallBack. In this way the
                    // Java pending-result callback becomes the task result.
                    SendMessage(message, tcs);
                }
                else
                {
                    tcs.TrySetResult(checkMessageChannel.Result);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Sends on the block passed to InvokedOnMainThread. _CastSession is checked inside that
        /// block because cleanup may clear it between the channel check and the send.
        /// </summary>
        protected virtual void SendMessage(String message, TaskCompletionSource<IResult> tcs)
        {
            GoogleCastThreading.InvokedOnMainThread(() =>
            {
                if (_CastSession != null)
                {
                    _CastSession.SendMessage(MediaPlayerApiNamespace, message)
                        .SetResultCallback(new ResultCallBack(tcs));
                }
                else
                {
                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_VALID)));
                }
            });
        }

        /// <summary>
        /// Connecting runs the full verify chain: device match, route and session selection,
        /// callback registration, then the init and language messages.
        /// </summary>
        public override Task<IResult> ConnectDevice()
        {
            return VerifyMessageChannel();
        }

        /// <summary>
        /// Without a session it succeeds at once. Otherwise it ends the current session, where true
        /// asks the Cast SDK to stop casting on the receiver, and then clears all local state. It
        /// reports success in both cases.
        /// </summary>
        public override Task<IResult> DisconnectDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            if (_CastSession == null)
            {
                tcs.SetResult(new Result(null));
                return tcs.Task;
            }

            GoogleCastThreading.InvokedOnMainThread(() =>
            {
                _SessionManager.EndCurrentSession(true);
                CleanupResources();

                tcs.TrySetResult(new Result(null));
            });


            return tcs.Task;
        }

        /// <summary>
        /// If a session exists but the selected route belongs to another device, the result is
        /// whatever DisconnectDevice returns. A mismatch is therefore not a failure:
        /// VerifyCastSession then goes on and selects this device's route. When there is no
        /// session, it succeeds without checking anything.
        /// </summary>
        protected virtual Task<IResult> VerifyCurrentSessionForMatchingDevices()
        {
            return GoogleCastThreading.InvokedOnMainThread(() =>
            {
                if (_SessionManager != null && _SessionManager.CurrentSession != null)
                {
                    // get the selected route
                    var selectedRoute = MediaRouter.GetInstance(Application.Context).SelectedRoute;

                    // get the cast device associated with it
                    var device = CastDevice.GetFromBundle(selectedRoute.Extras);

                    if (device == null || !String.Equals(device.DeviceId, CastDevice.DeviceId))
                    {
                        return DisconnectDevice();
                    }
                }

                return Task.FromResult<IResult>(new Result(null));
            });
        }

        /// <summary>
        /// Four outcomes are possible. If no route decodes to a device with CastDevice's DeviceId,
        /// the result is ROUTE_CONNECTION_FAILED. If the matching route is already selected and
        /// supports the app's category, the current cast session is adopted. If it is selected but
        /// lacks the category, the session is ended and the result is SESSION_CONNECTION_FAILED.
        /// Otherwise a router callback is registered and the route is selected, and completion then
        /// waits for RouteSelected and the session connection.
        /// </summary>
        protected virtual Task<IResult> SelectRouteForDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            Task<String> applicationIdTask = _ReceiverApplicationIdProvider.GetValue();
            tcs.ContinueTask(applicationIdTask, () =>
            {
                GoogleCastThreading.InvokedOnMainThread(() =>
                {
                    // Find the device with the applicationId
                    MediaRouter googleCastMediaRouter = MediaRouter.GetInstance(Application.Context);
                    var routes = googleCastMediaRouter.Routes;

                    MediaRouter.RouteInfo routeInfo = null;
                    // Routes are compared by DeviceId taken from each route's extras bundle.
                    // Routes whose extras hold no cast device are skipped.
                    foreach (MediaRouter.RouteInfo r in routes)
                    {
                        var device = CastDevice.GetFromBundle(r.Extras);

                        if (device != null && String.Equals(device.DeviceId, CastDevice.DeviceId))
                        {
                            routeInfo = r;
                            break;
                        }
                    }

                    if (routeInfo != null)
                    {
                        String applicationId = applicationIdTask.Result;

                        // The control category is derived from the receiver app id. A route that
                        // lacks it cannot run that app, which decides the branch below.
                        String category = CastMediaControlIntent.CategoryForCast(applicationId);

                        // This compares RouteInfo references, so it only holds when the router's
                        // selected route is the same object found in Routes.
                        if (routeInfo == googleCastMediaRouter?.SelectedRoute)
                        {
                            if (googleCastMediaRouter.SelectedRoute.SupportsControlCategory(category))
                            {
                                // Only the session is adopted here. Registering the message
                                // callback and sending init are left to VerifyMessageChannel.
                                _CastSession = _SessionManager.CurrentCastSession;
                                // The device is already selected and connected we can continue
                                tcs.TrySetResult(new Result(null));
                                return;
                            }
                            else
                            {
                                // The device is selected but it has an invalid applicationId or another issue
                                _SessionManager.EndCurrentSession(true);
                                CleanupResources();
                                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_CONNECTION_FAILED)));
                                return;
                            }
                        }
                        else
                        {
                            GoogleCastDeviceRouterCallback deviceRouterCallback = new GoogleCastDeviceRouterCallback();
                            IDisposable routeSelectionCallback = null;
                            // The first RouteSelected event removes the callback from the router
                            // whatever its value is. The subscription is disposed once tcs has its
                            // result.
                            routeSelectionCallback = deviceRouterCallback.RouteSelected.Subscribe(new Observer<Boolean>(routeSelected =>
                            {
                                GoogleCastThreading.InvokedOnMainThread(() =>
                                {
                                    googleCastMediaRouter.RemoveCallback(deviceRouterCallback);
                                });

                                // Selecting the route is not enough. The result waits until the
                                // session manager reports a connected session, and that result is
                                // forwarded unchanged.
                                if (routeSelected)
                                {
                                    // A session was started with the device
                                    Task<IResult> sessionConnection = ListenForSessionConnectionWithDevice();
                                    tcs.ContinueTask(sessionConnection, () =>
                                    {
                                        tcs.TrySetResult(sessionConnection.Result);
                                        routeSelectionCallback.Dispose();
                                    });
                                }
                                else
                                {
                                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_CONNECTION_FAILED)));
                                    routeSelectionCallback.Dispose();
                                }
                            }, () =>
                            {
                                System.Diagnostics.Debug.WriteLine("Completed");
                            },
                            error =>
                            {
                                System.Diagnostics.Debug.WriteLine("Error: {0}", error);
                                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_CONNECTION_FAILED)));
                                routeSelectionCallback.Dispose();
                            }));

                            // The selector limits the callback to routes that support the receiver
                            // app's category. CallbackFlagRequestDiscovery asks the router to scan
                            // actively while the callback is registered.
                            MediaRouteSelector.Builder builder = new MediaRouteSelector.Builder();
                            builder.AddControlCategory(category);
                            MediaRouteSelector mediaRouteSelector = builder.Build();

                            googleCastMediaRouter.AddCallback(mediaRouteSelector, deviceRouterCallback, MediaRouter.CallbackFlagRequestDiscovery);
                        }

                        // Only the not-yet-selected branch reaches this line, since both
                        // selected-route branches return earlier. The callback is registered
                        // before the selection, so the selection event is not missed.
                        googleCastMediaRouter?.SelectRoute(routeInfo);
                    }
                    else
                    {
                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.ROUTE_CONNECTION_FAILED)));
                    }
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Waits for one SessionConnection event after subscribing. On true, the current cast
        /// session is stored and the result is success. On false or on error, the result is
        /// SESSION_NOT_VALID. The subscription is disposed in each case.
        /// </summary>
        protected virtual Task<IResult> ListenForSessionConnectionWithDevice()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();
            IDisposable sessionConnection = null;
            sessionConnection = _GoogleCastSessionManagerListener.SessionConnection.Subscribe(new Observer<Boolean>(connected =>
            {
                if (connected)
                {
                    GoogleCastThreading.InvokedOnMainThread(() =>
                    {
                        _CastSession = _SessionManager.CurrentCastSession;

                        tcs.TrySetResult(new Result(null));
                        sessionConnection.Dispose();
                    });
                }
                else
                {
                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_VALID)));
                    sessionConnection.Dispose();
                }
            }, () =>
            {
                System.Diagnostics.Debug.WriteLine("Completed");
            },
            error =>
            {
                System.Diagnostics.Debug.WriteLine("Error: {0}", error);
                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_VALID)));
                sessionConnection.Dispose();
            }));

            return tcs.Task;
        }

        /// <summary>
        /// A session that is connected, connecting or resuming is accepted without further work.
        /// Otherwise the stale API client and the namespace callback are dropped, the session is
        /// cleared and a new route selection starts, whose result is returned.
        /// </summary>
        protected virtual async Task<IResult> VerifyCastSession()
        {
            IResult verifyCurrentSessionForMatchingDevicesResult = await VerifyCurrentSessionForMatchingDevices().ConfigureAwait(false);
            if (!verifyCurrentSessionForMatchingDevicesResult.IsSuccessful)
            {
                return verifyCurrentSessionForMatchingDevicesResult;
            }

            return await GoogleCastThreading.InvokedOnMainThread(() =>
            {
                if (_CastSession != null && (_CastSession.IsConnected || _CastSession.IsConnecting || _CastSession.IsResuming))
                {
                    return Task.FromResult<IResult>(new Result(null));
                }

                if (_ApiClient != null)
                {
                    _ApiClient.Disconnect();
                    _ApiClient = null;
                }

                if (_CastSession != null)
                {
                    // Removing the callbacks and nulling the field makes VerifyMessageChannel
                    // create and register a new callback on the next session.
                    _CastSession.RemoveMessageReceivedCallbacks(MediaPlayerApiNamespace);
                    _GoogleCastMessageReceivedCallback = null;
                }

                _CastSession = null;

                return SelectRouteForDevice();
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Goes through SendMessage, so the whole verify chain runs again before the unload message
        /// is sent.
        /// </summary>
        protected virtual Task<IResult> UnloadMediaAsset()
        {
            return SendMessage(GoogleCastMessageFactory.UnloadMediaMessage());
        }

        /// <summary>
        /// Needs LastPlayableItem and a registered message callback; otherwise the result is
        /// LOAD_MEDIA_FAILED at once. Success depends on the receiver's replies, not on the send
        /// itself. MEDIA_LOADED gives success, IDLE_ERROR or INVALID gives INVALID_ARGUMENT, a
        /// CLOSED_ERROR, CLOSED or INVALID player control status gives UNSUPPORTED_MESSAGE, and a
        /// failed send gives MESSAGE_SEND_FAILURE. Because TrySetResult is used, the first outcome
        /// wins.
        /// </summary>
        protected virtual Task<IResult> LoadMediaAsset()
        {
            TaskCompletionSource<IResult> tcs = new TaskCompletionSource<IResult>();

            if (LastPlayableItem == null || _GoogleCastMessageReceivedCallback == null)
            {
                tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.LOAD_MEDIA_FAILED)));
                return tcs.Task;
            }

            GoogleCastThreading.InvokedOnMainThread(() =>
            {
                IDisposable mediaStatus = null;
                IDisposable playerControlStatus = null;

                // mediaStatus holds the PlayerControlInfo subscription and playerControlStatus
                // holds the MediaInfo one. Both are made before the load message goes out, so a
                // quick reply from the receiver is not missed.
                mediaStatus = _GoogleCastMessageReceivedCallback.PlayerControlInfo.Subscribe(new Observer<GoogleCastPlayerControlInfo>(playerControlInfo =>
                {
                    if (playerControlInfo.PlayerControlStatus == GoogleCastPlayerControlStatus.CLOSED_ERROR ||
                        playerControlInfo.PlayerControlStatus == GoogleCastPlayerControlStatus.CLOSED ||
                        playerControlInfo.PlayerControlStatus == GoogleCastPlayerControlStatus.INVALID)
                    {
                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.UNSUPPORTED_MESSAGE)));
                        playerControlStatus.Dispose();
                        mediaStatus.Dispose();
                    }
                }, () =>
                {
                    System.Diagnostics.Debug.WriteLine("Completed");
                },
                mediaError =>
                {
                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.UNSUPPORTED_MESSAGE)));
                    playerControlStatus.Dispose();
                    mediaStatus.Dispose();
                }));

                playerControlStatus = _GoogleCastMessageReceivedCallback.MediaInfo.Subscribe(new Observer<GoogleCastMediaInfo>(mediaInfo =>
                {
                    if (mediaInfo.MediaStatus == GoogleCastMediaStatus.MEDIA_LOADED)
                    {
                        tcs.TrySetResult(new Result(null));
                    }
                    else if (mediaInfo.MediaStatus == GoogleCastMediaStatus.IDLE_ERROR ||
                        mediaInfo.MediaStatus == GoogleCastMediaStatus.INVALID)
                    {
                        tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_ARGUMENT)));
                        mediaStatus.Dispose();
                        playerControlStatus.Dispose();
                    }
                }, () =>
                {
                    System.Diagnostics.Debug.WriteLine("Completed");
                },
                playerControlError =>
                {
                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.INVALID_ARGUMENT)));
                    mediaStatus.Dispose();
                    playerControlStatus.Dispose();
                }));

                // The JSON metadata is built from the item's media asset, session id and airings,
                // and travels in the load message together with the resource location.
                String jsonMetadata = GoogleCastMetaDataFactory.CreateJsonMetadataFromMediaAsset(LastPlayableItem.MediaAsset,
                                                                                                                                LastPlayableItem.SessionId,
                                                                                                                                LastPlayableItem.Airings);

                if (_CastSession != null)
                {
                    String message = GoogleCastMessageFactory.LoadMediaMessage(LastPlayableItem.ResourceLocation, false, jsonMetadata);

                    // A failed send fails the request; otherwise completion comes from the
                    // MediaInfo and PlayerControlInfo messages above.
                    _CastSession.AsyncSendMessage(MediaPlayerApiNamespace, message).ContinueWith(sendTask =>
                    {
                        // sendTask.Result is read only after faulted and canceled are ruled out,
                        // so a failed send shows up as MESSAGE_SEND_FAILURE and not as an
                        // exception.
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
                    tcs.TrySetResult(new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_VALID)));
                    mediaStatus.Dispose();
                    playerControlStatus.Dispose();
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Skips reloading when the receiver reports MEDIA_LOADED or LOADING_MEDIA for the same
        /// resource locator as LastPlayableItem. Example: if the receiver has URL A and the item is
        /// B, A is unloaded and then B is loaded, whatever the unload returned. If RemoteMediaInfo
        /// is null or invalid, or there is no item, it loads directly.
        /// </summary>
        protected virtual async Task<IResult> VerifyLoadedMediaAsset()
        {
            IResult verifyMessageChannelResult = await VerifyMessageChannel().ConfigureAwait(false);
            if (!verifyMessageChannelResult.IsSuccessful)
            {
                return verifyMessageChannelResult;
            }

            if ((RemoteMediaInfo != null) && (RemoteMediaInfo.InvalidStatus == false) && (LastPlayableItem != null))
            {
                if (RemoteMediaInfo.MediaStatus == GoogleCastMediaStatus.MEDIA_LOADED ||
                    RemoteMediaInfo.MediaStatus == GoogleCastMediaStatus.LOADING_MEDIA)
                {
                    // LastPlayableItem is set here; the outer check ensures it.
                    if (RemoteMediaInfo.MediaResourceLocator == LastPlayableItem.ResourceLocation)
                    {
                        return new Result(null);
                    }
                    else
                    {
                        // A different resource was loaded in the google cast player
                        // Before loading the new asset we have to unload the current asset
                        await UnloadMediaAsset().ConfigureAwait(false);
                    }
                }
            }

            return await LoadMediaAsset().ConfigureAwait(false);
        }

        /// <summary>
        /// Disposes the three stream subscriptions before making them again, with this player as
        /// the observer of each. The playable-item listener is not touched here; only
        /// CleanupResources releases it.
        /// </summary>
        protected virtual void SetupMessageChannelListeners()
        {
            _GoogleCastMessageChannelDelegatePlaybackInfoListener?.Dispose();
            _GoogleCastMessageChannelDelegateRenderingInfoListener?.Dispose();
            _GoogleCastMessageChannelDelegateMediaInfoListener?.Dispose();

            _GoogleCastMessageChannelDelegatePlaybackInfoListener = _GoogleCastMessageReceivedCallback.PlaybackInfo.Subscribe(this);
            _GoogleCastMessageChannelDelegateRenderingInfoListener = _GoogleCastMessageReceivedCallback.RenderingInfo.Subscribe(this);
            _GoogleCastMessageChannelDelegateMediaInfoListener = _GoogleCastMessageReceivedCallback.MediaInfo.Subscribe(this);
        }

        /// <summary>
        /// The order matters. The session is verified first, the callback is created and registered
        /// if missing, listeners are resubscribed, and the language is fetched. Init and language
        /// are then sent together on the session. The result is success whenever a session exists,
        /// whatever the two Statuses hold; if either send task faults, Task.WhenAll rethrows.
        /// </summary>
        protected virtual async Task<IResult> VerifyMessageChannel()
        {
            IResult verifyCastSessionResult = await VerifyCastSession().ConfigureAwait(false);
            if (!verifyCastSessionResult.IsSuccessful)
            {
                return verifyCastSessionResult;
            }

            if (_GoogleCastMessageReceivedCallback == null)
            {
                // The callback is created even when _CastSession turns out to be null. In that
                // case only the later block's check reports SESSION_NOT_VALID.
                _GoogleCastMessageReceivedCallback = new GoogleCastMessageReceivedCallback();
                await GoogleCastThreading.InvokedOnMainThread(() =>
                {
                    if (_CastSession != null)
                    {
                        _CastSession.SetMessageReceivedCallbacks(MediaPlayerApiNamespace, _GoogleCastMessageReceivedCallback);
                    }
                }).ConfigureAwait(false);
            }

            SetupMessageChannelListeners();

            GoogleCastLanguageType languageType = await _LanguageProvider.GetValue().ConfigureAwait(false);

            return await GoogleCastThreading.InvokedOnMainThread<IResult>(async () =>
            {
                if (_CastSession == null)
                {
                    return new Result(new GoogleCastError(GoogleCastErrorCode.SESSION_NOT_VALID));
                }

                // Registers the callback again on the session as it is at this moment, which
                // covers a session adopted after the lazy registration above.
                _CastSession.SetMessageReceivedCallbacks(MediaPlayerApiNamespace, _GoogleCastMessageReceivedCallback);

                Task<Statuses> initTask = _CastSession.AsyncSendMessage(MediaPlayerApiNamespace, GoogleCastMessageFactory.InitMessage());
                Task<Statuses> languageTask = _CastSession.AsyncSendMessage(MediaPlayerApiNamespace, GoogleCastMessageFactory.LanguageMessage(languageType.Name));

                await Task.WhenAll(initTask, languageTask).ConfigureAwait(false);

                Statuses initResult = initTask.Result;
                Statuses languageResult = languageTask.Result;

                return new Result(null);
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Releases the four stream subscriptions and removes the namespace callback while
        /// _CastSession is still set, because removal needs the session. Only then does it run the
        /// base cleanup and clear the session and API client. It runs on disconnect, in
        /// DisconnectDevice, and when a selected route lacks the app category.
        /// </summary>
        protected override void CleanupResources()
        {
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

            if (_GoogleCastMessageReceivedCallback != null)
            {
                _CastSession?.RemoveMessageReceivedCallbacks(MediaPlayerApiNamespace);
                _GoogleCastMessageReceivedCallback = null;
            }

            base.CleanupResources();

            _CastSession = null;
            _ApiClient = null;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Turns the Java pending-result callback into the task result: a successful Status gives
        /// Result(null), and any other gives SEND_MESSAGE_FAILED. Deriving from Java.Lang.Object is
        /// what lets Xamarin.Android pass this class to Java as an IResultCallback.
        /// </summary>
        protected class ResultCallBack : Java.Lang.Object, IResultCallback
        {
            private TaskCompletionSource<IResult> _Task;

            public ResultCallBack(TaskCompletionSource<IResult> task)
            {
                _Task = task ?? throw new ArgumentNullException("task");
            }

            public void OnResult(Java.Lang.Object result)
            {
                var r = result as Statuses;
                // TrySetResult below does not throw if the task has already completed.
                GoogleCastError error = r.Status.IsSuccess ? null : new GoogleCastError(GoogleCastErrorCode.SEND_MESSAGE_FAILED);
                _Task.TrySetResult(new Result(error));
            }
        }

        #endregion
    }
}
