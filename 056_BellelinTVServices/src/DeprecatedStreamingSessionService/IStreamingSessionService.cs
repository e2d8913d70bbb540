/*
 * Two shapes of the same streaming-session operations: opening a session for a channel, airing,
 * recording or VOD item, keeping a session alive, and closing it. IStreamingSessionService starts
 * each operation with a method that returns a Guid and reports the outcome through a matching
 * event. IStreamingSessionServiceAsync instead returns the completion arguments directly in a
 * Task. The delegates fix each event's signature, pairing a sender with its specific completion
 * arguments.
 */
using System;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    /// <summary>
    /// Each handler receives the sender and typed completion arguments, which expose the RequestId,
    /// the nullable success flag and the error from IRequestCompletedEventArgs.
    /// </summary>
    public delegate void OpenStreamingSessionForChannelCompletedEventHandler(object sender, IOpenStreamingSessionForChannelCompletedEventArgs e);

    public delegate void OpenStreamingSessionForAiringCompletedEventHandler(object sender, IOpenStreamingSessionForAiringCompletedEventArgs e);

    public delegate void OpenStreamingSessionForVODCompletedEventHandler(object sender, IOpenStreamingSessionForVODCompletedEventArgs e);

    public delegate void OpenStreamingSessionForRecordingCompletedEventHandler(object sender, IOpenStreamingSessionForRecordingCompletedEventArgs e);

    public delegate void KeepStreamingSessionAliveCompletedEventHandler(object sender, IKeepStreamingSessionAliveCompletedEventArgs e);

    public delegate void CloseStreamingSessionCompletedEventHandler(object sender, ICloseStreamingSessionCompletedEventArgs e);

    /// <summary>
    /// The methods return only a Guid, so results reach the caller through the events; subscribe
    /// before calling so that a completion is not missed, and use the returned Guid with each
    /// event's RequestId to pair calls with completions.
    /// </summary>
    public interface IStreamingSessionService
    {
        event OpenStreamingSessionForChannelCompletedEventHandler OpenStreamingSessionForChannelCompleted;

        event OpenStreamingSessionForAiringCompletedEventHandler OpenStreamingSessionForAiringCompleted;

        event OpenStreamingSessionForVODCompletedEventHandler OpenStreamingSessionForVODCompleted;

        event OpenStreamingSessionForRecordingCompletedEventHandler OpenStreamingSessionForRecordingCompleted;

        event KeepStreamingSessionAliveCompletedEventHandler KeepStreamingSessionAliveCompleted;

        event CloseStreamingSessionCompletedEventHandler CloseStreamingSessionCompleted;

        Guid OpenStreamingSessionForChannel(IChannelDataModel channelDataModel);

        Guid OpenStreamingSessionForAiring(IAiringDataModel airingDataModel);

        Guid OpenStreamingSessionForRecording(IRecordingDataModel recording);

        Guid OpenStreamingSessionForVOD(IVODDataModel ivodDataModel);

        Guid KeepStreamingSessionAlive(IStreamingSession streamingSession);

        Guid CloseStreamingSession(IStreamingSession streamingSession);
    }

    /// <summary>
    /// Awaitable counterpart whose Tasks yield the same completion argument types that the events
    /// above deliver.
    /// </summary>
    public interface IStreamingSessionServiceAsync
    {
        Task<IOpenStreamingSessionForChannelCompletedEventArgs> OpenStreamingSessionForChannelAsync(IChannelDataModel channelDataModel);

        Task<IOpenStreamingSessionForAiringCompletedEventArgs> OpenStreamingSessionForAiringAsync(IAiringDataModel airingDataModel);

        Task<IOpenStreamingSessionForRecordingCompletedEventArgs> OpenStreamingSessionForRecordingAsync(IRecordingDataModel recording);

        Task<IOpenStreamingSessionForVODCompletedEventArgs> OpenStreamingSessionForVODAsync(IVODDataModel ivodDataModel);

        Task<IKeepStreamingSessionAliveCompletedEventArgs> KeepStreamingSessionAliveAsync(IStreamingSession streamingSession);

        Task<ICloseStreamingSessionCompletedEventArgs> CloseStreamingSessionAsync(IStreamingSession streamingSession);
    }
}
