/*
 * Nullable flags for visual- and hearing-impaired support.
 */
namespace Bellelin.TV.DataModel
{
	public interface IDisabilitySupport
	{
		bool? HasSupportForVisuallyImpaired { get; }
		bool? HasSupportForHearingImpaired { get; }
	}
}
