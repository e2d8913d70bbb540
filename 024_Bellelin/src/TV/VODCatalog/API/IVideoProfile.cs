/*
 * Describes one video rendition's resolution, encoding and bitrate in megabits per second.
 */
namespace Bellelin.TV.VODCatalog.API
{
	public interface IVideoProfile
	{
		VideoResolutionStandard Quality { get; }

		VideoEncoding Encoding { get; }

		ulong BitrateMbps { get; }
	}
}
