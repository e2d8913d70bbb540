using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel.Enumeraton.DrmProtocol to DomainModel.EnumTypes.DrmProtocol and inverse
    /// </summary>
    public class DomainDataDrmProtocolConverter : IConverter<DrmProtocol, DataModel.Enumeration.DrmProtocol>, IConverter<DataModel.Enumeration.DrmProtocol, DrmProtocol>
    {
        /// <summary>
        /// Converts the specified object into another object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        /// <returns>An object of type <see cref="DrmProtocol"/> corresponding to the source object.</returns>
        protected DrmProtocol Convert(DataModel.Enumeration.DrmProtocol source)
        {
            // PlayReady, WideVine and FairPlay are mapped one to one. Any other value, including
            // null, falls through and gives null.
            if (source == DataModel.Enumeration.DrmProtocol.PlayReady)
                return DrmProtocol.PlayReady;
            else if (source == DataModel.Enumeration.DrmProtocol.WideVine)
                return DrmProtocol.WideVine;
            else if (source == DataModel.Enumeration.DrmProtocol.FairPlay)
                return DrmProtocol.FairPlay;
            return null;
        }

        /// <summary>
        /// Converts the specified object into another object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        /// <returns>An object of type <see cref="DataModel.Enumeration.DrmProtocol"/> corresponding to the source object.</returns>
        protected DataModel.Enumeration.DrmProtocol Convert(DrmProtocol source)
        {
            // Inverse of the mapping above. Unknown or null domain values give null, so callers
            // must allow for a missing protocol.
            if (source == DrmProtocol.PlayReady)
                return DataModel.Enumeration.DrmProtocol.PlayReady;
            else if (source == DrmProtocol.WideVine)
                return DataModel.Enumeration.DrmProtocol.WideVine;
            else if (source == DrmProtocol.FairPlay)
                return DataModel.Enumeration.DrmProtocol.FairPlay;
            return null;
        }

        /// <inheritdoc cref="Convert(DataModel.Enumeration.DrmProtocol)"/>
        DrmProtocol IConverter<DataModel.Enumeration.DrmProtocol, DrmProtocol>.Convert(DataModel.Enumeration.DrmProtocol source)
        {
            // The explicit interface implementation forwards to the protected method so subclasses
            // can reach the mapping.
            return Convert(source);
        }

        /// <inheritdoc cref="Convert(DrmProtocol)"/>
        DataModel.Enumeration.DrmProtocol IConverter<DrmProtocol, DataModel.Enumeration.DrmProtocol>.Convert(DrmProtocol source)
        {
            return Convert(source);
        }
    }
}
