/*
 * A streaming session bound to one VOD catalog variant rather than a whole VOD.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DomainModel
{
    public interface IVODVariantStreamingSession : IStreamingSession
    {
        IVODVariant VODVariant { get; }
    }
}
