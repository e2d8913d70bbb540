/*
 * Callback contract through which Java reports audio tracks to .NET. Java calls a C#
 * implementation with the list of available tracks and with the selected track, and
 * IOnAudioTracksListenerInvoker wraps implementations written in Java.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/OnAudioTracksListener", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListenerInvoker")]
public interface IOnAudioTracksListener : global::Android.Runtime.IJavaObject {

	[global::Android.Runtime.Register ("onAudioTrackSelected", "(Lcom/syrelor/velrevia/domain/models/player/AudioTrack;)V", "GetOnAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnAudioTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack track);

	/// <summary>
	/// The java.util.List argument reaches C# as an IList of AudioTrack wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("onAudioTracksAvailable", "(Ljava/util/List;)V", "GetOnAudioTracksAvailable_Ljava_util_List_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack> tracks);

}
