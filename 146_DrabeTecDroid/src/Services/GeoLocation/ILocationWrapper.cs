/*
 * Location readings with every field nullable, so absent values are representable, plus a
 * location-permission check and an awaitable permission request returning its answer type.
 */
using Android.Content;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.GeoLocation
{
    public interface ILocationWrapper
    {
        long? ElapsedRealtimeNanos { get; }
        float? Accuracy { get; }

        double? Longitude { get; }
        double? Latitude { get; }
    }

    // https://docs.microsoft.com/en-us/xamarin/android/app-fundamentals/android-api-mapping

    public interface IPermissionUtilsWrapper
    {
        bool HasLocationPermission(Context context);
        Task<PermissionRequestAnswerType> RequestLocationPermission();
    }
}
