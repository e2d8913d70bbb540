/*
 * Gives C# the audio-track listener: onAudioTrackSelected carries a single AudioTrack, and
 * onAudioTracksAvailable carries a Java List bound as IList<AudioTrack>. An implementing class
 * must be a Java peer, because the interface extends IJavaObject and IJavaPeerable.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Dioptra.Core;

namespace Com.Fenviren.Dioptra.Wrapper
{
	[Register ("com/fenviren/dioptra/wrapper/OnAudioTracksListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker")]
	public interface IOnAudioTracksListener : IJavaObject, IJavaPeerable
	{
		[Register ("onAudioTrackSelected", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "GetOnAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_Handler:Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnAudioTrackSelected (AudioTrack track);

		[Register ("onAudioTracksAvailable", "(Ljava/util/List;)V", "GetOnAudioTracksAvailable_Ljava_util_List_Handler:Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnAudioTracksAvailable (IList<AudioTrack> tracks);
	}
}
