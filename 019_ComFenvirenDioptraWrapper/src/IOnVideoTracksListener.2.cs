using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Dioptra.Core;

namespace Com.Fenviren.Dioptra.Wrapper
{

	[Register ("com/fenviren/dioptra/wrapper/OnVideoTracksListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListenerInvoker")]
	public interface IOnVideoTracksListener : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Called from Java when the player switches to a given video track.
		/// </summary>
		[Register ("onVideoTrackSelected", "(Lcom/fenviren/dioptra/core/VideoTrack;)V", "GetOnVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_Handler:Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnVideoTrackSelected(VideoTrack track);

		/// <summary>
		/// The Java List is marshalled into IList; an empty list is passed through as it is.
		/// </summary>
		[Register ("onVideoTracksAvailable", "(Ljava/util/List;)V", "GetOnVideoTracksAvailable_Ljava_util_List_Handler:Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnVideoTracksAvailable(IList<VideoTrack> tracks);
	}
}
