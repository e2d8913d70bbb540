/*
 * A point on the globe as latitude and longitude doubles.
 */
namespace Bellelin.TV.DataModel
{
    public interface IGeoCoordinate
    {
        double Latitude { get; }
        double Longitude { get; }
    }
}
