/*
 * Carries the values of the three format-change callbacks to managed event handlers. Each class
 * stores the Format, int and long it was built with, and the video class also stores a
 * VideoTrackQuality. The values are exposed through read-only properties that nothing can change
 * after construction.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Player.Models;
using Com.Google.Android.Exoplayer2;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Built from the audio callback's arguments, which map in order to P0, P1 and P2.
/// </summary>
public class AudioFormatChangeEventArgs : global::System.EventArgs {
	public AudioFormatChangeEventArgs (global::Com.Google.Android.Exoplayer2.Format p0, int p1, long p2)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
	}

	global::Com.Google.Android.Exoplayer2.Format p0;
	public global::Com.Google.Android.Exoplayer2.Format P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	long p2;
	public long P2 {
		get { return p2; }
	}
}

/// <summary>
/// Same layout as the audio class, filled from the subtitle callback.
/// </summary>
public class SubtitleFormatChangeEventArgs : global::System.EventArgs {
	public SubtitleFormatChangeEventArgs (global::Com.Google.Android.Exoplayer2.Format p0, int p1, long p2)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
	}

	global::Com.Google.Android.Exoplayer2.Format p0;
	public global::Com.Google.Android.Exoplayer2.Format P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	long p2;
	public long P2 {
		get { return p2; }
	}
}

/// <summary>
/// Adds P3, the VideoTrackQuality passed with the video callback.
/// </summary>
public class VideoFormatChangeEventArgs : global::System.EventArgs {
	public VideoFormatChangeEventArgs (global::Com.Google.Android.Exoplayer2.Format p0, int p1, long p2, global::Com.Solralor.Android.Player.Models.VideoTrackQuality p3)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
	}

	global::Com.Google.Android.Exoplayer2.Format p0;
	public global::Com.Google.Android.Exoplayer2.Format P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	long p2;
	public long P2 {
		get { return p2; }
	}

	global::Com.Solralor.Android.Player.Models.VideoTrackQuality p3;
	public global::Com.Solralor.Android.Player.Models.VideoTrackQuality P3 {
		get { return p3; }
	}
}
