/*
 * Turns a serialized VOD id string into an IVODId by filling a new VODId through its Deserialize
 * method.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;

namespace DrabeTec.Host.Common.Converters;

internal class IVODIdStringToIVODIdConverter : IConverter<string, IVODId>
{
    public IVODId Convert(string source)
    {
        var vodId = new VODId();

        vodId.Deserialize(source);

        return vodId;
    }
}
