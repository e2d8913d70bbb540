/*
 * Extends a streaming session with read-only access to its VOD item.
 */
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public interface IVODStreamingSession : IStreamingSession
    {
        IVODDataModel VOD { get; }
    }
}
