/*
 * Settable pair of streaming format and DRM client id, both overridable.
 */
namespace Bellelin.TV.DomainModel
{
    public class DRMStreamingCapability : IDRMStreamingCapability
    {
        public virtual StreamingFormat StreamingFormat { get; set; }

        public virtual string DRMClientId { get; set; }
    }
}
