/*
 * Callback contract for receiving a found Android location.
 */
using Android.Locations;

namespace DrabeTec.Droid.Services.GeoLocation
{
    public interface ILocationFoundListener
    {
        void OnLocationFound(Location location);
    }
}
