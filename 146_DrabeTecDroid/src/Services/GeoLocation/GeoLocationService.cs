/*
 * Supplies the device's coordinates, asking for location permission first and falling back to a
 * fresh fix when no recent cached fix exists. GetGeoLocation checks permission through
 * IPermissionUtilsWrapper. It then takes the best last-known location across enabled providers
 * from GetLastLocation and, if there is none, awaits the single update from UpdateLocation. A null
 * result means permission was denied or no location with both coordinates was found.
 * LocationWrapper adapts an Android Location to nullable values, and PermissionUtilsWrapper turns
 * the callback-based permission prompt into a task that completes with Granted or Denied.
 */
using Android.Content;
using Android.Locations;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Location;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace DrabeTec.Droid.Services.GeoLocation
{
    public class GeoLocationService : IGeoLocationService
    {
        /// <summary>
        /// Five minutes in nanoseconds: 5 × 60 s × 10^9 = 300,000,000,000, the same unit as
        /// ElapsedRealtimeNanos.
        /// </summary>
        private const long MaxTimeOffset = 5L * 60L * 1000L * 1000L * 1000L;

        private readonly Context _Context;
        private readonly ILocationManagerWrapper _LocationManagerWrapper;
        private readonly IPermissionUtilsWrapper _PermissionUtilsWrapper;

        public GeoLocationService(
            Context context, ILocationManagerWrapper locationManagerWrapper, IPermissionUtilsWrapper permissionUtilsWrapper)
        {
            _Context = context ?? throw new ArgumentNullException(nameof(context));
            _LocationManagerWrapper = locationManagerWrapper ?? throw new ArgumentNullException(nameof(locationManagerWrapper));
            _PermissionUtilsWrapper = permissionUtilsWrapper ?? throw new ArgumentNullException(nameof(permissionUtilsWrapper));
            // The update task is not awaited: the constructor returns at once and discards the
            // result of this request.
            UpdateLocation();
        }

        public async Task<IGeoCoordinate> GetGeoLocation()
        {
            if (!_PermissionUtilsWrapper.HasLocationPermission(_Context))
            {
                // This is a reference comparison, which works because Granted and Denied are the
                // only instances of PermissionRequestAnswerType.
                if (await _PermissionUtilsWrapper.RequestLocationPermission().ConfigureAwait(false) == PermissionRequestAnswerType.Denied)
                {
                    return null;
                }
            }

            ILocationWrapper locationWrapper = GetLastLocation();
            // The method waits on a new fix only when no cached location qualifies.
            locationWrapper ??= await UpdateLocation().ConfigureAwait(false);

            // A null wrapper or a missing coordinate counts as no fix. The settings check runs
            // before null is returned.
            if (locationWrapper?.Longitude == null || locationWrapper?.Latitude == null)
            {
                LocationUtils.CheckLocationSettings(_Context);
                return null;
            }

            return new GeoCoordinate
            {
                Latitude = locationWrapper.Latitude.GetValueOrDefault(),
                Longitude = locationWrapper.Longitude.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Keeps last-known locations from enabled providers that have both coordinates and lie
        /// within MaxTimeOffset of the newest timestamp. Among those it prefers the smallest
        /// Accuracy value and breaks ties by the newer timestamp.
        /// </summary>
        private ILocationWrapper GetLastLocation()
        {
            var providers = _LocationManagerWrapper.GetProviders(true);
            var bestLocations = new List<ILocationWrapper>();

            foreach (var provider in providers)
            {
                var bestLocation = _LocationManagerWrapper.GetLastKnownLocation(provider);
                if (bestLocation != null)
                    bestLocations.Add(bestLocation);
            }

            if (bestLocations.Count == 0)
                return null;

            // If no location has a timestamp, Max over the empty sequence gives null. The
            // comparison below is then false for every location, and the method returns null.
            var lastKnownTime = bestLocations.Where(l => l.ElapsedRealtimeNanos.HasValue).Max(l => l.ElapsedRealtimeNanos);

            return bestLocations
                .Where(l => l is
                {
                    // Example: with the newest fix at 1,000,000,000,000 ns, readings at or after
                    // 700,000,000,000 ns are kept, and one at 600,000,000,000 ns is dropped even
                    // if it is more accurate.
                    ElapsedRealtimeNanos: { } elapsedRealtimeNanos,
                    Longitude: not null,
                    Latitude: not null
                } && elapsedRealtimeNanos >= lastKnownTime - MaxTimeOffset)
                .OrderBy(l => l.Accuracy)
                .ThenByDescending(l => l.ElapsedRealtimeNanos)
                .FirstOrDefault();
        }

        private async Task<ILocationWrapper> UpdateLocation()
        {
            // Passing false includes disabled providers, unlike GetLastLocation, which asks only
            // for enabled ones.
            IList<string> providers = _LocationManagerWrapper?.GetProviders(false);
            return _LocationManagerWrapper != null ? await _LocationManagerWrapper.RequestSingleUpdate(providers).ConfigureAwait(false) : null;
        }
    }

    public class LocationWrapper : ILocationWrapper
    {
        private readonly Android.Locations.Location _location;

        public LocationWrapper(Android.Locations.Location location)
        {
            _location = location;
        }

        /// <summary>
        /// Every property is null when the wrapped location is null, and GetLastLocation's pattern
        /// filters such values out.
        /// </summary>
        public long? ElapsedRealtimeNanos => _location?.ElapsedRealtimeNanos;

        public float? Accuracy => _location?.Accuracy;

        public double? Longitude => _location?.Longitude;

        public double? Latitude => _location?.Latitude;
    }

    /// <summary>
    /// A closed set of two named values. The private constructor stops callers from creating more,
    /// so reference equality identifies the answer.
    /// </summary>
    public sealed class PermissionRequestAnswerType
    {
        public string Name { get; }

        private PermissionRequestAnswerType(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public static readonly PermissionRequestAnswerType Granted = new PermissionRequestAnswerType(nameof(Granted));
        public static readonly PermissionRequestAnswerType Denied = new PermissionRequestAnswerType(nameof(Denied));
    }

    public sealed class PermissionRequestAnswerTypes
    {
        public static readonly IEnumerable<PermissionRequestAnswerType> Values = new List<PermissionRequestAnswerType>()
        {
            PermissionRequestAnswerType.Granted,
            PermissionRequestAnswerType.Denied
        };
    }

    public class PermissionUtilsWrapper : IPermissionUtilsWrapper
    {
        public bool HasLocationPermission(Context context)
        {
            return PermissionUtils.HasLocationPermission(context);
        }

        public Task<PermissionRequestAnswerType> RequestLocationPermission()
        {
            // The prompt needs a BaseViewModelActivity; when the current activity is not one, the
            // request answers Denied at once without prompting.
            if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity baseViewModelActivity)
            {
                var tcs = new TaskCompletionSource<PermissionRequestAnswerType>();
                PermissionUtils.RequestLocationPermission(baseViewModelActivity, new PermissionResponseCallback(tcs));
                // The returned task stays pending until the callback fires.
                return tcs.Task;
            }

            return Task.FromResult(PermissionRequestAnswerType.Denied);
        }

        private class PermissionResponseCallback : Java.Lang.Object, PermissionUtils.IPermissionGrantedCallback
        {
            private readonly TaskCompletionSource<PermissionRequestAnswerType> _Tcs;

            public PermissionResponseCallback(TaskCompletionSource<PermissionRequestAnswerType> tcs)
            {
                _Tcs = tcs;
            }

            public void OnPermissionGranted(bool isGranted)
            {
                // TrySetResult keeps the first answer and ignores any later callback on the same
                // source.
                _Tcs.TrySetResult(isGranted ? PermissionRequestAnswerType.Granted : PermissionRequestAnswerType.Denied);
            }
        }
    }
}
