/*
 * Declares two Java-backed filter callbacks: one receives the audio, subtitle and video track
 * collections, the other receives one FilterFormat. Every method returns void, so a filter can
 * only act by changing the objects it is handed or some other state.
 */
namespace Com.Solralor.Android.Player.Filter
{
	[global::Android.Runtime.Register ("com/solralor/android/player/filter/PlayerModelFilter", "", "Com.Solralor.Android.Player.Filter.IPlayerModelFilterInvoker")]
	public interface IPlayerModelFilter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature takes a raw java.util.Collection; the AudioTrack element type comes
		/// from the binding, not from the Java signature.
		/// </summary>
		[global::Android.Runtime.Register ("onAudioTracks", "(Ljava/util/Collection;)V", "GetOnAudioTracks_Ljava_util_Collection_Handler:Com.Solralor.Android.Player.Filter.IPlayerModelFilterInvoker, SolraLor.Bindings")]
		void OnAudioTracks (System.Collections.Generic.ICollection<global::Com.Solralor.Android.Player.Models.AudioTrack> p0);

		[global::Android.Runtime.Register ("onSubtitleTracks", "(Ljava/util/Collection;)V", "GetOnSubtitleTracks_Ljava_util_Collection_Handler:Com.Solralor.Android.Player.Filter.IPlayerModelFilterInvoker, SolraLor.Bindings")]
		void OnSubtitleTracks (System.Collections.Generic.ICollection<global::Com.Solralor.Android.Player.Models.SubtitleTrack> p0);

		/// <summary>
		/// Unlike the audio and subtitle callbacks, this one receives MutableVideoTrack elements
		/// rather than a plain track model.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoTracks", "(Ljava/util/Collection;)V", "GetOnVideoTracks_Ljava_util_Collection_Handler:Com.Solralor.Android.Player.Filter.IPlayerModelFilterInvoker, SolraLor.Bindings")]
		void OnVideoTracks (System.Collections.Generic.ICollection<global::Com.Solralor.Android.Player.Models.MutableVideoTrack> p0);
	}

	[global::Android.Runtime.Register ("com/solralor/android/player/filter/TrackFilter", "", "Com.Solralor.Android.Player.Filter.ITrackFilterInvoker")]
	public interface ITrackFilter : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("filterTrack", "(Lcom/solralor/android/player/filter/FilterFormat;)V", "GetFilterTrack_Lcom_solralor_android_player_filter_FilterFormat_Handler:Com.Solralor.Android.Player.Filter.ITrackFilterInvoker, SolraLor.Bindings")]
		void FilterTrack (FilterFormat p0);
	}
}
