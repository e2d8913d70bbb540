/*
 * Binds a Java playback track interface that exposes only a string identifier.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Domain.Models.Player
{
    [Register("com/syrelor/velrevia/domain/models/player/PlaybackTrack", "", "Com.Syrelor.Velrevia.Domain.Models.Player.IPlaybackTrackInvoker")]
    public interface IPlaybackTrack : IJavaObject
    {
        /// <summary>
        /// Read-only, because only a getter is registered, and it maps to the Java getId method.
        /// </summary>
        string Id { [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Syrelor.Velrevia.Domain.Models.Player.IPlaybackTrackInvoker, VelreVia.Shared.Bindings")] get; }
    }
}
