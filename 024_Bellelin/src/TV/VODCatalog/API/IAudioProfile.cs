/*
 * Describes one audio track's standard, encoding, language and bitrate in kilobits per second.
 */
namespace Bellelin.TV.VODCatalog.API
{
	public interface IAudioProfile
	{
		AudioStandard Standard { get; }

		ulong BitrateKbps { get; }

		AudioEncoding Encoding { get; }

		Language Language { get; }
	}
}
