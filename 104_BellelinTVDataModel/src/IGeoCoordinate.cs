/*
 * Latitude and longitude as doubles.
 */
namespace Bellelin.TV.DataModel
{
	public interface IGeoCoordinate
	{
		double Latitude { get; }
		double Longitude { get; }
	}
}
