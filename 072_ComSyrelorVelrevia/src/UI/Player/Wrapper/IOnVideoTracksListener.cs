/*
 * Callback contract through which Java reports video tracks to .NET, both the available list and
 * the selected track. IOnVideoTracksListenerInvoker wraps implementations written in Java.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/OnVideoTracksListener", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListenerInvoker")]
public interface IOnVideoTracksListener : global::Android.Runtime.IJavaObject {

	[global::Android.Runtime.Register ("onVideoTrackSelected", "(Lcom/syrelor/velrevia/domain/models/player/VideoTrack;)V", "GetOnVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnVideoTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack track);

	/// <summary>
	/// The java.util.List argument reaches C# as an IList of VideoTrack wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("onVideoTracksAvailable", "(Ljava/util/List;)V", "GetOnVideoTracksAvailable_Ljava_util_List_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnVideoTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack> tracks);

}
