/*
 * Pairs a StreamingFormat with a DRM client id string.
 */
namespace Bellelin.TV.DomainModel
{
	public interface IDRMStreamingCapability
	{
		StreamingFormat StreamingFormat { get; }
		string DRMClientId { get; }		
	}
}
