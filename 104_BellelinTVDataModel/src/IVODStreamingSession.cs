/*
 * Extends the streaming session contract with a read-only IVODDataModel item.
 */
namespace Bellelin.TV.DataModel
{
    public interface IVODStreamingSession : IStreamingSession
    {
        IVODDataModel VOD { get; }
    }
}
