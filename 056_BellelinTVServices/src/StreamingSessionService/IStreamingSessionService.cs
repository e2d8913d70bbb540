/*
 * Declares how a streaming session is opened for an account and user on a channel, an airing, a
 * recording, a VOD or a VOD trailer, and how an open session is kept alive and closed. Each of
 * these five kinds has one open form without and one with the list of StreamingConfiguration
 * values the client supports. Keep-alive and close take the IStreamingSession itself rather than
 * the content, and each returns its own result type.
 */
namespace Bellelin.TV.Services.StreamingSessionService
{
    using System.Threading.Tasks;
    using DataModel;

    public interface IStreamingSessionService
    {
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod);
        /// <summary>
        /// Trailers need their own method name because the parameter list matches the VOD overload
        /// exactly, and C# cannot tell two overloads apart by intent alone.
        /// </summary>
        Task<IOpenStreamingSessionResult> OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod);
        Task<IKeepStreamingSessionAliveResult> KeepStreamingSessionAlive(IStreamingSession streamingsession);
        Task<ICloseStreamingSessionResult> CloseStreamingSession(IStreamingSession streamingsession);
        // The later forms (as 095's BTA StreamingSessionService and 087's VODStreamingSessionService implement them):
        // the client's supported streaming configurations go with each open call, and VOD variants open like VODs.
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        Task<IOpenStreamingSessionResult> OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        /// <summary>
        /// An IVODVariant from the VOD catalog API is accepted only together with the
        /// supported-configurations list, since no overload opens a variant without it.
        /// </summary>
        Task<IOpenStreamingSessionResult> OpenStreamingSession(IAccount account, IUser user, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
        Task<IOpenStreamingSessionResult> OpenStreamingSessionForTrailer(IAccount account, IUser user, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, System.Collections.Generic.IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations);
    }
}
