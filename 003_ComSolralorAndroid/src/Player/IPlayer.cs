/*
 * Declares the Java-backed player interfaces: a playlist of PlayerConfig items, and listeners for
 * streaming loads, timeline changes, track selection and video rendering. Each Register attribute
 * pairs a member with a Java method name and JNI signature, and names a handler in an invoker type
 * in SolraLor.Bindings that wraps Java implementations and routes Java calls into managed ones.
 * JNI finds methods by name and signature, so a C# parameter list must stay in step with its
 * signature string. Every listener method returns void, so listeners cannot hand values back to
 * their caller.
 */
namespace Com.Solralor.Android.Player
{
	/// <summary>
	/// Playlist of PlayerConfig entries. The four getters carry Register on their get accessors
	/// because Java getCurrentItem, getCurrentItemIndex, getPlaylist and getSize are bound as
	/// read-only properties. None has a setter, so the playlist can only be changed through the
	/// methods below.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/Playlist", "", "Com.Solralor.Android.Player.IPlaylistInvoker")]
	public interface IPlaylist : global::Android.Runtime.IJavaObject {

		PlayerConfig CurrentItem {
			[global::Android.Runtime.Register ("getCurrentItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetGetCurrentItemHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
			get;
		}

		int CurrentItemIndex {
			[global::Android.Runtime.Register ("getCurrentItemIndex", "()I", "GetGetCurrentItemIndexHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
			get;
		}

		/// <summary>
		/// The JNI signature returns a raw java.util.List; the PlayerConfig element type is
		/// supplied by the binding, not by Java.
		/// </summary>
		System.Collections.Generic.IList<PlayerConfig> Playlist {
			[global::Android.Runtime.Register ("getPlaylist", "()Ljava/util/List;", "GetGetPlaylistHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
			get;
		}

		int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
			get;
		}

		/// <summary>
		/// Java has two addItem methods that differ only in a leading int,
		/// (Lcom/solralor/android/player/PlayerConfig;)V and
		/// (ILcom/solralor/android/player/PlayerConfig;)V. Each C# overload is registered to its
		/// own signature, so AddItem(cfg) and AddItem(0, cfg) reach different Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("addItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void AddItem (PlayerConfig p0);

		[global::Android.Runtime.Register ("addItem", "(ILcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void AddItem (int p0, PlayerConfig p1);

		[global::Android.Runtime.Register ("nextItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetNextItemHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		PlayerConfig NextItem ();

		/// <summary>
		/// Four Java open methods share one name: they take a Parcelable array or a java.util.List,
		/// each with or without a leading int. C# allows params only as the last parameter, which
		/// matches the array's last place in the signature. Open(a, b) sends a two-element array to
		/// ([Landroid/os/Parcelable;)V, and Open() sends an empty one. An int is not an
		/// IParcelable, so Open(2) picks (I[Landroid/os/Parcelable;)V with an empty array.
		/// </summary>
		[global::Android.Runtime.Register ("open", "([Landroid/os/Parcelable;)V", "GetOpen_arrayLandroid_os_Parcelable_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void Open (params global::Android.OS.IParcelable[] p0);

		[global::Android.Runtime.Register ("open", "(I[Landroid/os/Parcelable;)V", "GetOpen_IarrayLandroid_os_Parcelable_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void Open (int p0, params global::Android.OS.IParcelable[] p1);

		/// <summary>
		/// (ILjava/util/List;)V is a separate Java method from the indexed array form. A
		/// List&lt;IParcelable&gt; argument selects this overload, but an IParcelable[] argument
		/// still binds to the array form, because it matches that parameter exactly.
		/// </summary>
		[global::Android.Runtime.Register ("open", "(ILjava/util/List;)V", "GetOpen_ILjava_util_List_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void Open (int p0, System.Collections.Generic.IList<global::Android.OS.IParcelable> p1);

		[global::Android.Runtime.Register ("open", "(Ljava/util/List;)V", "GetOpen_Ljava_util_List_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void Open (System.Collections.Generic.IList<global::Android.OS.IParcelable> p0);

		/// <summary>
		/// NextItem and PreviousItem take no argument; this call takes its target from the caller
		/// as an int and returns the same PlayerConfig type.
		/// </summary>
		[global::Android.Runtime.Register ("playItem", "(I)Lcom/solralor/android/player/PlayerConfig;", "GetPlayItem_IHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		PlayerConfig PlayItem (int p0);

		[global::Android.Runtime.Register ("previousItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetPreviousItemHandler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		PlayerConfig PreviousItem ();

		/// <summary>
		/// Identifies the entry by the PlayerConfig object itself rather than by an int position,
		/// so the caller must hold a reference to it, for example one read from Playlist or
		/// CurrentItem.
		/// </summary>
		[global::Android.Runtime.Register ("removeItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void RemoveItem (PlayerConfig p0);

		/// <summary>
		/// Takes two PlayerConfig objects rather than two positions, in the same style as
		/// RemoveItem.
		/// </summary>
		[global::Android.Runtime.Register ("swap", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V", "GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaylistInvoker, SolraLor.Bindings")]
		void Swap (PlayerConfig p0, PlayerConfig p1);
	}

	/// <summary>
	/// Receives the started, completed, canceled and error events of loads, plus upstream discards.
	/// The Java map in each load callback arrives as IDictionary&lt;string,
	/// IList&lt;string&gt;&gt;.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/StreamingEventListener", "", "Com.Solralor.Android.Player.IStreamingEventListenerInvoker")]
	public interface IStreamingEventListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// p2 is a plain int: its IntDef only records the six PlayerController constants,
		/// UnknownRenderer through DtsRenderer, and the int type itself accepts any value. The
		/// arguments follow the signature in order: DataSpec, three ints, Format, five longs (p5 to
		/// p9), two ints (p10, p11), and then the map as p12.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IIILcom/google/android/exoplayer2/Format;JJJJJIILjava/util/Map;)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IIILcom_google_android_exoplayer2_Format_JJJJJIILjava_util_Map_Handler:Com.Solralor.Android.Player.IStreamingEventListenerInvoker, SolraLor.Bindings")]
		void OnLoadCanceled (
			global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "", "" })] int p1,
			[global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.PlayerController", Fields = new string [] { "UnknownRenderer", "VideoRenderer", "AudioRenderer", "TextRenderer", "MetadataRenderer", "DtsRenderer" })] int p2,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "" })] int p3,
			global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11,
			System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12);

		/// <summary>
		/// Its JNI signature matches OnLoadCanceled apart from the method name, so both receive the
		/// same thirteen arguments in the same order.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IIILcom/google/android/exoplayer2/Format;JJJJJIILjava/util/Map;)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IIILcom_google_android_exoplayer2_Format_JJJJJIILjava_util_Map_Handler:Com.Solralor.Android.Player.IStreamingEventListenerInvoker, SolraLor.Bindings")]
		void OnLoadCompleted (
			global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "", "" })] int p1,
			[global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.PlayerController", Fields = new string [] { "UnknownRenderer", "VideoRenderer", "AudioRenderer", "TextRenderer", "MetadataRenderer", "DtsRenderer" })] int p2,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "" })] int p3,
			global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11,
			System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12);

		/// <summary>
		/// Takes the same thirteen leading arguments as OnLoadCompleted, then the DownloadException
		/// as p13. The failure arrives as an argument rather than being thrown into the listener,
		/// so the implementation decides how to handle it.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IIILcom/google/android/exoplayer2/Format;JJJJJIILjava/util/Map;Lcom/solralor/android/player/exceptions/DownloadException;)V", "GetOnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IIILcom_google_android_exoplayer2_Format_JJJJJIILjava_util_Map_Lcom_solralor_android_player_exceptions_DownloadException_Handler:Com.Solralor.Android.Player.IStreamingEventListenerInvoker, SolraLor.Bindings")]
		void OnLoadError (
			global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "", "" })] int p1,
			[global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.PlayerController", Fields = new string [] { "UnknownRenderer", "VideoRenderer", "AudioRenderer", "TextRenderer", "MetadataRenderer", "DtsRenderer" })] int p2,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "" })] int p3,
			global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11,
			System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12,
			global::Com.Solralor.Android.Player.Exceptions.DownloadException p13);

		/// <summary>
		/// The signature has JJ where the other load callbacks have JJJJJ, so only p5 and p6 are
		/// longs and every later index drops by three. The two ints that are p10 and p11 in
		/// OnLoadCompleted are p7 and p8 here, and the map is p9 rather than p12.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IIILcom/google/android/exoplayer2/Format;JJIILjava/util/Map;)V", "GetOnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IIILcom_google_android_exoplayer2_Format_JJIILjava_util_Map_Handler:Com.Solralor.Android.Player.IStreamingEventListenerInvoker, SolraLor.Bindings")]
		void OnLoadStarted (
			global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "", "" })] int p1,
			[global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.PlayerController", Fields = new string [] { "UnknownRenderer", "VideoRenderer", "AudioRenderer", "TextRenderer", "MetadataRenderer", "DtsRenderer" })] int p2,
			[global::Android.Runtime.IntDef (Type = "", Fields = new string [] { "", "", "", "", "" })] int p3,
			global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, int p7, int p8,
			System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p9);

		/// <summary>
		/// Carries no DataSpec, Format or map, matching (IJJ)V. p0 is the renderer-type int with
		/// the same PlayerController IntDef as p2 in the load callbacks, and two longs follow it.
		/// </summary>
		[global::Android.Runtime.Register ("onUpstreamDiscarded", "(IJJ)V", "GetOnUpstreamDiscarded_IJJHandler:Com.Solralor.Android.Player.IStreamingEventListenerInvoker, SolraLor.Bindings")]
		void OnUpstreamDiscarded (
			[global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.PlayerController", Fields = new string [] { "UnknownRenderer", "VideoRenderer", "AudioRenderer", "TextRenderer", "MetadataRenderer", "DtsRenderer" })] int p0,
			long p1, long p2);
	}

	/// <summary>
	/// Receives the library's own Models.Timeline, whereas the obsolete ITimelineListener below
	/// receives ExoPlayer's Timeline together with an extra object.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/TimelineChangedListener", "", "Com.Solralor.Android.Player.ITimelineChangedListenerInvoker")]
	public interface ITimelineChangedListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onTimelineChanged", "(Lcom/solralor/android/player/models/Timeline;)V", "GetOnTimelineChanged_Lcom_solralor_android_player_models_Timeline_Handler:Com.Solralor.Android.Player.ITimelineChangedListenerInvoker, SolraLor.Bindings")]
		void OnTimelineChanged (global::Com.Solralor.Android.Player.Models.Timeline p0);
	}

	/// <summary>
	/// Marked Obsolete, so any reference to it compiles with a warning. Its onTimelineChanged
	/// differs from ITimelineChangedListener's in both JNI signature and C# parameters, so one
	/// class can implement both interfaces through two OnTimelineChanged overloads.
	/// </summary>
	[System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/solralor/android/player/TimelineListener", "", "Com.Solralor.Android.Player.ITimelineListenerInvoker")]
	public interface ITimelineListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Java's nested Timeline$Period, written with $ in the signature, appears in C# as the
		/// nested type Timeline.Period.
		/// </summary>
		[global::Android.Runtime.Register ("onPeriodChanged", "(Lcom/google/android/exoplayer2/Timeline$Period;)V", "GetOnPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_Handler:Com.Solralor.Android.Player.ITimelineListenerInvoker, SolraLor.Bindings")]
		void OnPeriodChanged (global::Com.Google.Android.Exoplayer2.Timeline.Period p0);

		/// <summary>
		/// p1 is an untyped Java.Lang.Object; to use it as a specific Java type, an implementation
		/// needs a Java-aware cast such as JavaCast.
		/// </summary>
		[global::Android.Runtime.Register ("onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V", "GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler:Com.Solralor.Android.Player.ITimelineListenerInvoker, SolraLor.Bindings")]
		void OnTimelineChanged (global::Com.Google.Android.Exoplayer2.Timeline p0, global::Java.Lang.Object p1);
	}

	/// <summary>
	/// Has one callback per track kind, each receiving a single track model; video quality has its
	/// own callback with extra arguments.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/TrackSelectionListener", "", "Com.Solralor.Android.Player.ITrackSelectionListenerInvoker")]
	public interface ITrackSelectionListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onAudioTrackChanged", "(Lcom/solralor/android/player/models/AudioTrack;)V", "GetOnAudioTrackChanged_Lcom_solralor_android_player_models_AudioTrack_Handler:Com.Solralor.Android.Player.ITrackSelectionListenerInvoker, SolraLor.Bindings")]
		void OnAudioTrackChanged (global::Com.Solralor.Android.Player.Models.AudioTrack p0);

		[global::Android.Runtime.Register ("onSubtitleTrackChanged", "(Lcom/solralor/android/player/models/SubtitleTrack;)V", "GetOnSubtitleTrackChanged_Lcom_solralor_android_player_models_SubtitleTrack_Handler:Com.Solralor.Android.Player.ITrackSelectionListenerInvoker, SolraLor.Bindings")]
		void OnSubtitleTrackChanged (global::Com.Solralor.Android.Player.Models.SubtitleTrack p0);

		/// <summary>
		/// (Lcom/solralor/android/player/models/VideoTrackQuality;ILjava/lang/String;JJ)V gives the
		/// quality object, a 32-bit int, a Java String marshalled as string, and two 64-bit longs
		/// as p3 and p4.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoQualitySelectionChanged", "(Lcom/solralor/android/player/models/VideoTrackQuality;ILjava/lang/String;JJ)V", "GetOnVideoQualitySelectionChanged_Lcom_solralor_android_player_models_VideoTrackQuality_ILjava_lang_String_JJHandler:Com.Solralor.Android.Player.ITrackSelectionListenerInvoker, SolraLor.Bindings")]
		void OnVideoQualitySelectionChanged (global::Com.Solralor.Android.Player.Models.VideoTrackQuality p0, int p1, string p2, long p3, long p4);

		[global::Android.Runtime.Register ("onVideoTrackChanged", "(Lcom/solralor/android/player/models/VideoTrack;)V", "GetOnVideoTrackChanged_Lcom_solralor_android_player_models_VideoTrack_Handler:Com.Solralor.Android.Player.ITrackSelectionListenerInvoker, SolraLor.Bindings")]
		void OnVideoTrackChanged (global::Com.Solralor.Android.Player.Models.VideoTrack p0);
	}

	/// <summary>
	/// Video-rendering callbacks covering dropped frames, the first rendered frame, decoder
	/// start-up, enable and disable with DecoderCounters, and input format changes.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/VideoRendererListener", "", "Com.Solralor.Android.Player.IVideoRendererListenerInvoker")]
	public interface IVideoRendererListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// (IJ)V makes p0 a 32-bit Java int and p1 a 64-bit long; JNI matches these widths exactly.
		/// </summary>
		[global::Android.Runtime.Register ("onDroppedFrames", "(IJ)V", "GetOnDroppedFrames_IJHandler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnDroppedFrames (int p0, long p1);

		[global::Android.Runtime.Register ("onRenderedFirstFrame", "(Landroid/view/Surface;)V", "GetOnRenderedFirstFrame_Landroid_view_Surface_Handler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnRenderedFirstFrame (global::Android.Views.Surface p0);

		[global::Android.Runtime.Register ("onVideoDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnVideoDecoderInitialized_Ljava_lang_String_JJHandler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnVideoDecoderInitialized (string p0, long p1, long p2);

		[global::Android.Runtime.Register ("onVideoDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnVideoDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		[global::Android.Runtime.Register ("onVideoEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnVideoEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		[global::Android.Runtime.Register ("onVideoInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler:Com.Solralor.Android.Player.IVideoRendererListenerInvoker, SolraLor.Bindings")]
		void OnVideoInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0);
	}
}
