/*
 * Carries the track list reported as available. The reference is stored as passed, not copied, so
 * later changes to that list show through Tracks, and the list may be null.
 */
using System;
using System.Collections.Generic;
using Com.Syrelor.Velrevia.Domain.Models.Player;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	public class VideoTracksAvailableEventArgs : global::System.EventArgs
	{
		public VideoTracksAvailableEventArgs (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack> tracks)
		{
			this.tracks = tracks;
		}

		global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack> tracks;
		public global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack> Tracks {
			get {
				return tracks;
			}
		}
	}
}
