/*
 * Pairs a StreamingFormat with a DRM client identifier string.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IDRMStreamingCapability
    {
        StreamingFormat StreamingFormat { get; }

        string DRMClientId { get; }
    }
}
