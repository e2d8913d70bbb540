/*
 * Holds a position as longitude and latitude values in double precision.
 */
namespace Bellelin.LiveTV.API.Service
{
	public interface IGeoLocation
	{
		double Longitude { get; }
		double Latitude { get; }
	}
}
