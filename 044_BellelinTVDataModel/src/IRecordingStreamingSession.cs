/*
 * Streaming session that also exposes the recording being played.
 */
namespace Bellelin.TV.DataModel
{
    public interface IRecordingStreamingSession : IStreamingSession
    {
        IRecordingDataModel Recording { get; }
    }
}
