/*
 * Extends the streaming session contract with a read-only IVODVariant from the VODCatalog API.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DataModel
{
    public interface IVODVariantStreamingSession : IStreamingSession
    {
        IVODVariant VODVariant { get; }
    }
}
