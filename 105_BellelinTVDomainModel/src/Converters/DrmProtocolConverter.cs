/*
 * Maps the data-model DRM protocol type to the domain EnumTypes.DrmProtocol and back, comparing
 * against each known value in turn.
 */
using Bellelin.Core.Conversion;
using Drm = Bellelin.TV.DataModel.Enumeration.DrmProtocol;

namespace Bellelin.TV.DomainModel.Converters
{
    public class DrmProtocolConverter : IConverter<Drm, EnumTypes.DrmProtocol>,
        IConverter<EnumTypes.DrmProtocol, Drm>
    {
        public EnumTypes.DrmProtocol Convert(Drm source)
        {
            EnumTypes.DrmProtocol result = null;
            if (source == Drm.PlayReady) result = EnumTypes.DrmProtocol.PlayReady;
            if (source == Drm.WideVine) result = EnumTypes.DrmProtocol.WideVine;
            // A null data-model value becomes Undefined; any non-null value matching neither check
            // leaves the result null.
            if (source == null) result = EnumTypes.DrmProtocol.Undefined;

            return result;
        }

        public Drm Convert(EnumTypes.DrmProtocol source)
        {
            Drm result = null;
            if (source == EnumTypes.DrmProtocol.PlayReady) result = Drm.PlayReady;
            if (source == EnumTypes.DrmProtocol.WideVine) result = Drm.WideVine;
            // Undefined maps back to null, so null and Undefined round-trip into each other.
            if (source == EnumTypes.DrmProtocol.Undefined) result = null;

            return result;
        }
    }
}
