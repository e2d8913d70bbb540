/*
 * Maps a string to an IVODVariantId, returning null for a null string and otherwise wrapping the
 * string in a VODVariantId.
 */
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace DrabeTec.Host.Common.Converters;

public class IVODIdStringToIVODVariantIdConverter : BaseConverter<string, IVODVariantId>
{
    protected override IVODVariantId Convert(string source) => source is null ? null : new VODVariantId(source);
}
