/*
 * A streaming session bound to a single VOD item.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IVODStreamingSession : IStreamingSession
    {
        IVOD VOD { get; }
    }
}
