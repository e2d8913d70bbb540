/*
 * Carries the track reported as selected. The constructor stores it as given, null included, and
 * Track returns it unchanged.
 */
using System;
using Com.Syrelor.Velrevia.Domain.Models.Player;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	public class VideoTrackSelectedEventArgs : global::System.EventArgs
	{
		public VideoTrackSelectedEventArgs (global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack track)
		{
			this.track = track;
		}

		global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack track;
		public global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack Track {
			get {
				return track;
			}
		}
	}
}
