/*
 * Wraps Android's LocationManager so callers can list providers, read a cached fix, or await one
 * fresh location as a Task. A single-update request is sent to each named provider. The first
 * location delivered completes the shared TaskCompletionSource, and later answers are ignored; if
 * none arrives, a null result from the 15-second timeout on the main looper completes it instead.
 * Android R and newer use GetCurrentLocation with a consumer, and older versions use a one-shot
 * listener; both forward into OnLocationFound. Starting a new request completes any still-pending
 * one with null first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Java.Lang;
using Java.Util.Functions;
using Thread = System.Threading.Thread;

namespace DrabeTec.Droid.Services.GeoLocation
{
    /// <inheritdoc cref="ILocationManagerWrapper" />
    public class LocationManagerWrapper : ILocationManagerWrapper, IDisposable
    {
        /// <summary>
        /// Holds OnLocationFound; the consumer or listener receives this delegate's value when the
        /// constructor builds it.
        /// </summary>
        private event Action<Android.Locations.Location> _OnLocationFoundEvent;

        /// <summary>
        /// Timeout in milliseconds, so a pending request resolves to null after 15 seconds.
        /// </summary>
        private const long MaxLocationSearchTime = 15000;

        private readonly LocationManager _Manager;
        private readonly ILocationListener _LocationListener;
        private readonly LocationConsumer _LocationConsumer;
        /// <summary>
        /// Completion source of the latest request, replaced on each non-empty RequestSingleUpdate
        /// call and checked by OnLocationFound to decide whether a result still counts.
        /// </summary>
        private TaskCompletionSource<ILocationWrapper> _Tcs;
        private readonly Handler _CancelHandler;

        private readonly CancellationSignal _CancellationSignal;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocationManagerWrapper"/> class.
        /// </summary>
        /// <param name="context">The context of the application</param>
        /// <exception cref="ArgumentNullException">When <paramref name="context"/> is null</exception>
        public LocationManagerWrapper(
            Context context)
        {
            _Manager = (context ?? throw new ArgumentNullException(nameof(context))).GetSystemService(Context.LocationService) as LocationManager;

            // Subscribed before the branch below, so the delegate handed to the consumer or
            // listener already points at OnLocationFound.
            _OnLocationFoundEvent += OnLocationFound;

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.R)
            {
                _LocationConsumer = new LocationConsumer(_OnLocationFoundEvent);
            }
            else
            {
                _LocationListener = new LocationListener(_OnLocationFoundEvent);
            }

            _CancelHandler = new Handler(Looper.MainLooper);
            _CancellationSignal = new CancellationSignal();
        }

        /// <inheritdoc />
        public IList<string> GetProviders(bool enabledOnly)
        {
            return _Manager.GetProviders(enabledOnly);
        }

        /// <inheritdoc />
        public ILocationWrapper GetLastKnownLocation(string providerName)
        {
            Android.Locations.Location location = _Manager.GetLastKnownLocation(providerName);

            // A provider with no cached fix yields null, which is returned as is rather than
            // wrapped.
            return location != null
                ? new LocationWrapper(location)
                : null;
        }

        /// <inheritdoc />
        public Task<ILocationWrapper> RequestSingleUpdate(IEnumerable<string> providerNames)
        {
            // check if there is already a task and if it's not already completed
            if (_Tcs != null
                && _Tcs.Task.Status != TaskStatus.RanToCompletion)
            {
                // Dropping the old timeout first keeps it from firing into the new request's
                // completion source.
                _CancelHandler.RemoveCallbacksAndMessages(null);

                // Completes the superseded task with null so its awaiter is not left waiting.
                OnLocationFound(null);
            }

            List<string> providers = providerNames.ToList();
            if (providers != null
                && providers.Count == 0)
            {
                // An empty list resolves at once to null without replacing _Tcs; any earlier
                // pending request has already been ended above.
                return Task.FromResult<ILocationWrapper>(null);
            }

            _Tcs = new TaskCompletionSource<ILocationWrapper>();
            // Where is evaluated lazily, so each provider is checked just before its request, and
            // no further requests are sent once an answer has completed the task.
            foreach (string loc in providers.Where(_ => _Tcs.Task.Status != TaskStatus.RanToCompletion))
            {
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.R)
                {
                    // Each call gets a new single-thread executor, so the consumer runs off the
                    // main thread.
                    _Manager.GetCurrentLocation(loc, _CancellationSignal, Java.Util.Concurrent.Executors.NewSingleThreadExecutor(), _LocationConsumer);
                }
                else
                {
                    _Manager.RequestSingleUpdate(loc, _LocationListener, Looper.MainLooper);
                }
            }

            // With two providers and no fix, for example, this completes the task with null after
            // 15 s.
            _CancelHandler.PostDelayed(new Runnable(() => OnLocationFound(null)),
                MaxLocationSearchTime);

            return _Tcs.Task;
        }

        /// <inheritdoc />
        public void OnLocationFound(Android.Locations.Location location)
        {
            if (_Tcs.Task.Status != TaskStatus.RanToCompletion)
            {
                // TrySetResult moves the task to RanToCompletion, which both this check and the
                // loop in RequestSingleUpdate test, so a second provider's answer is dropped.
                _Tcs.TrySetResult(location != null ? new LocationWrapper(location) : null);
                // The answered request's timeout is dropped, so it cannot complete a later one.
                _CancelHandler.RemoveCallbacksAndMessages(null);
            }

            if (_LocationListener != null)
            {
                // All providers share this listener, so removing it also ends their outstanding
                // single updates.
                _Manager.RemoveUpdates(_LocationListener);
            }
        }

        private bool _Disposed;

        private void Dispose(bool disposing)
        {
            if(_Disposed)
            {
                return;
            }

            if (disposing)
            {
                // Cancelling stops any GetCurrentLocation request still in progress on Android R
                // and newer.
                _CancellationSignal.Cancel();

                _OnLocationFoundEvent -= OnLocationFound;

                GC.SuppressFinalize(this);
            }

            _OnLocationFoundEvent = null;

            _Disposed = true;
        }

        ~LocationManagerWrapper()
        {
            Dispose(false);
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        private class LocationListener : Java.Lang.Object, ILocationListener
        {
            private readonly Action<Android.Locations.Location> _OnLocationFoundEvent;

            public LocationListener(Action<Android.Locations.Location> locationFoundEvent)
            {
                _OnLocationFoundEvent = locationFoundEvent;
            }

            public void OnLocationChanged(Android.Locations.Location location)
            {
                _OnLocationFoundEvent?.Invoke(location);
            }

            public void OnProviderDisabled(string provider) { }

            public void OnProviderEnabled(string provider)
            { }

            public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
            { }
        }

        private class LocationConsumer : Java.Lang.Object, IConsumer
        {
            private readonly Action<Android.Locations.Location> _OnLocationFoundEvent;

            public LocationConsumer(Action<Android.Locations.Location> locationFoundEvent)
            {
                this._OnLocationFoundEvent = locationFoundEvent;
            }

            public void Accept(Java.Lang.Object newObject)
            {
                // Values that are not a Location, including null, are not forwarded, so such a
                // request ends only through another provider or the timeout.
                if (newObject is Android.Locations.Location oldLocation)
                {
                    this._OnLocationFoundEvent?.Invoke(oldLocation);
                }
            }

        }
    }
}
