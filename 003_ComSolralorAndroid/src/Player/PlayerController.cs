/*
 * Binds the Java PlayerController class so managed code can read and change player state (subtitle
 * style, thumbnail and video tracks, video quality, timeline, trickplay and filter settings,
 * volume, window position) and can register listeners. Each managed wrapper calls its Java method
 * through _members, using a "name.signature" id that must match its Register attribute. Static
 * connectors and their n_ callbacks carry calls the other way: Java invokes them, and they forward
 * to the virtual managed member so overrides in managed subclasses run. Connectors build their
 * marshaling delegate once and keep it in a cb_ field. Object results arrive as local references
 * owned by the returned wrapper, while callback arguments are wrapped without taking ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	public partial class PlayerController : global::Java.Lang.Object {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='subtitlesStyle']"
		public virtual unsafe global::Com.Solralor.Subtitles.Presentation.SubtitlesStyle SubtitlesStyle {
			// The Register attribute ties this getter to the Java method name, its JNI signature
			// (no arguments, returns a SubtitlesStyle reference) and the connector name the
			// runtime looks up when a managed subclass overrides the property.
			[global::Android.Runtime.Register ("getSubtitlesStyle", "()Lcom/solralor/subtitles/presentation/SubtitlesStyle;", "GetGetSubtitlesStyleHandler")]
			get {
				// The id is the Java name, a dot, then the JNI signature; if it drifts from the
				// Register attribute, the JNI method lookup will not find the method.
				const string __id = "getSubtitlesStyle.()Lcom/solralor/subtitles/presentation/SubtitlesStyle;";
				// Passing null as the argument pointer means a call with no arguments; the result
				// is a local JNI reference to the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the returned wrapper, which takes
				// over releasing it, so the getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Subtitles.Presentation.SubtitlesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The trailing V in the signature marks setSubtitlesStyle as returning void, so the
			// setter uses a void invoke and returns nothing.
			[global::Android.Runtime.Register ("setSubtitlesStyle", "(Lcom/solralor/subtitles/presentation/SubtitlesStyle;)V", "GetSetSubtitlesStyle_Lcom_solralor_subtitles_presentation_SubtitlesStyle_Handler")]
			set {
				const string __id = "setSubtitlesStyle.(Lcom/solralor/subtitles/presentation/SubtitlesStyle;)V";
				try {
					// stackalloc puts the single JNI argument on the stack, so each call makes no
					// heap allocation; this is why the property is declared unsafe.
					var __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null; otherwise the
					// peer's existing handle is passed as the argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the JNI call has returned; without it
					// the GC could collect the peer mid-call and release the Java reference whose
					// raw handle Java is still using.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector named in the ThumbnailTracks getter's Register attribute; it builds the
		/// delegate on first use and caches it in cb_getThumbnailTracks, so later calls return the
		/// same delegate and it stays referenced while Java holds its native pointer.
		/// </summary>
		static Delegate GetGetThumbnailTracksHandler ()
		{
			if (cb_getThumbnailTracks == null)
				cb_getThumbnailTracks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnailTracks);
			return cb_getThumbnailTracks;
		}

		/// <summary>
		/// Entry point for Java: it finds the managed peer for native__this, reads its
		/// ThumbnailTracks (an override if one exists) and returns the list as a local JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetThumbnailTracks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame, so the peer lookup
			// must not release it; JavaList's ToLocalJniHandle is used because the managed value
			// is an IList rather than a single Java object.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.ThumbnailDataTrack>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ThumbnailTracks);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='thumbnailTracks'][@managedGetter='getThumbnailTracks']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.ThumbnailDataTrack> ThumbnailTracks {
			// The Java return type is the raw java.util.List, so the signature carries no element
			// type; ThumbnailDataTrack is imposed only on the managed side.
			[global::Android.Runtime.Register ("getThumbnailTracks", "()Ljava/util/List;", "GetGetThumbnailTracksHandler")]
			get {
				const string __id = "getThumbnailTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as an IList of
				// ThumbnailDataTrack and, with TransferLocalRef, owns the local reference from
				// then on.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.ThumbnailDataTrack>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, cached connector as the thumbnail tracks, here for the Timeline getter.
		/// </summary>
		static Delegate GetGetTimelineHandler ()
		{
			if (cb_getTimeline == null)
				cb_getTimeline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeline);
			return cb_getTimeline;
		}

		static IntPtr n_GetTimeline (IntPtr jnienv, IntPtr native__this)
		{
			// A single object result goes through JNIEnv.ToLocalJniHandle, which gives Java a
			// fresh local reference to the Timeline's Java peer for the caller to own.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timeline);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='timeline']"
		public virtual unsafe global::Com.Solralor.Android.Player.Models.Timeline Timeline {
			[global::Android.Runtime.Register ("getTimeline", "()Lcom/solralor/android/player/models/Timeline;", "GetGetTimelineHandler")]
			get {
				const string __id = "getTimeline.()Lcom/solralor/android/player/models/Timeline;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Timeline wrapper takes ownership of the local reference, as in the other
				// object getters.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.Timeline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the TrickplayConfiguration getter; the delegate is created once and reused
		/// from cb_getTrickplayConfiguration.
		/// </summary>
		static Delegate GetGetTrickplayConfigurationHandler ()
		{
			if (cb_getTrickplayConfiguration == null)
				cb_getTrickplayConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrickplayConfiguration);
			return cb_getTrickplayConfiguration;
		}

		static IntPtr n_GetTrickplayConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the managed TrickplayConfiguration property and returns the
			// result as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrickplayConfiguration);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='trickplayConfiguration']"
		public virtual unsafe global::Com.Solralor.Android.Player.TrickplayConfiguration TrickplayConfiguration {
			[global::Android.Runtime.Register ("getTrickplayConfiguration", "()Lcom/solralor/android/player/TrickplayConfiguration;", "GetGetTrickplayConfigurationHandler")]
			get {
				// Id and Register signature both name
				// com/solralor/android/player/TrickplayConfiguration as the return type, and the
				// two must stay identical.
				const string __id = "getTrickplayConfiguration.()Lcom/solralor/android/player/TrickplayConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.TrickplayConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the VideoFilterConfiguration getter, following the same create-once
		/// pattern.
		/// </summary>
		static Delegate GetGetVideoFilterConfigurationHandler ()
		{
			if (cb_getVideoFilterConfiguration == null)
				cb_getVideoFilterConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoFilterConfiguration);
			return cb_getVideoFilterConfiguration;
		}

		static IntPtr n_GetVideoFilterConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed VideoFilterConfiguration, possibly overridden, and returns its
			// Java peer as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoFilterConfiguration);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoFilterConfiguration']"
		public virtual unsafe global::Com.Solralor.Android.Player.VideoFilterConfiguration VideoFilterConfiguration {
			[global::Android.Runtime.Register ("getVideoFilterConfiguration", "()Lcom/solralor/android/player/VideoFilterConfiguration;", "GetGetVideoFilterConfigurationHandler")]
			get {
				const string __id = "getVideoFilterConfiguration.()Lcom/solralor/android/player/VideoFilterConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VideoFilterConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the VideoQualities list getter, using the object-returning marshaler since
		/// a java.util.List is an object reference.
		/// </summary>
		static Delegate GetGetVideoQualitiesHandler ()
		{
			if (cb_getVideoQualities == null)
				cb_getVideoQualities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoQualities);
			return cb_getVideoQualities;
		}

		static IntPtr n_GetVideoQualities (IntPtr jnienv, IntPtr native__this)
		{
			// The managed IList of VideoTrackQuality is converted with JavaList's ToLocalJniHandle
			// so Java gets back a java.util.List handle.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoQualities);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoQualities'][@managedGetter='getVideoQualities']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> VideoQualities {
			[global::Android.Runtime.Register ("getVideoQualities", "()Ljava/util/List;", "GetGetVideoQualitiesHandler")]
			get {
				const string __id = "getVideoQualities.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList of VideoTrackQuality, taking ownership
				// of the local reference.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter connector for VideoQuality; the matching setter has its own connector below.
		/// </summary>
		static Delegate GetGetVideoQualityHandler ()
		{
			if (cb_getVideoQuality == null)
				cb_getVideoQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoQuality);
			return cb_getVideoQuality;
		}

		static IntPtr n_GetVideoQuality (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoQuality);
		}

		/// <summary>
		/// _JniMarshal_PPL_V reads as the JNIEnv, the Java this and one object argument, with a
		/// void return, the shape of setVideoQuality.
		/// </summary>
		static Delegate GetSetVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler ()
		{
			if (cb_setVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ == null)
				cb_setVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_);
			return cb_setVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
		}

		/// <summary>
		/// Called when Java invokes setVideoQuality on an object backed by a managed subclass; both
		/// handles are wrapped and the value is assigned through the managed property.
		/// </summary>
		static void n_SetVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoQuality)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument may be null, hence the nullable local; DoNotTransfer because the
			// argument reference belongs to the caller's JNI frame.
			global::Com.Solralor.Android.Player.Models.VideoTrackQuality? videoQuality = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> (native_videoQuality, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override of the setter.
			__this.VideoQuality = videoQuality;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoQuality'][@managedGetter='getVideoQuality'][@managedSetter='setVideoQuality']"
		public virtual unsafe global::Com.Solralor.Android.Player.Models.VideoTrackQuality VideoQuality {
			[global::Android.Runtime.Register ("getVideoQuality", "()Lcom/solralor/android/player/models/VideoTrackQuality;", "GetGetVideoQualityHandler")]
			get {
				const string __id = "getVideoQuality.()Lcom/solralor/android/player/models/VideoTrackQuality;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration points to the dedicated setter connector, so a subclass
			// overriding only the setter is still reachable from Java.
			[global::Android.Runtime.Register ("setVideoQuality", "(Lcom/solralor/android/player/models/VideoTrackQuality;)V", "GetSetVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler")]
			set {
				const string __id = "setVideoQuality.(Lcom/solralor/android/player/models/VideoTrackQuality;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Casting to Java.Lang.Object reads the peer handle; null still maps to a Java
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the VideoTrackQuality peer alive until setVideoQuality returns, for
					// the same reason as the subtitle style setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// _JniMarshal_PP_I returns a Java int, so this marshaler differs from the object-returning
		/// ones above.
		/// </summary>
		static Delegate GetGetVideoQualityModeHandler ()
		{
			if (cb_getVideoQualityMode == null)
				cb_getVideoQualityMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoQualityMode);
			return cb_getVideoQualityMode;
		}

		/// <summary>
		/// The int crosses JNI by value, so no handle conversion or ownership choice is needed.
		/// </summary>
		static int n_GetVideoQualityMode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoQualityMode;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoQualityMode']"
		public virtual unsafe int VideoQualityMode {
			[global::Android.Runtime.Register ("getVideoQualityMode", "()I", "GetGetVideoQualityModeHandler")]
			get {
				const string __id = "getVideoQualityMode.()I";
				// No setter is bound, so VideoQualityMode is read-only from managed code.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Obsolete on the connector and callback puts them in an obsolete context, so their use of
		/// the obsolete VideoSizeFilter property raises no deprecation warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetVideoSizeFilterHandler ()
		{
			if (cb_getVideoSizeFilter == null)
				cb_getVideoSizeFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoSizeFilter);
			return cb_getVideoSizeFilter;
		}

		[global::System.Obsolete]
		static IntPtr n_GetVideoSizeFilter (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed VideoSizeFilter's Java Point as a local reference for Java to
			// own.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoSizeFilter);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoSizeFilter']"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Android.Graphics.Point? VideoSizeFilter {
			// The return type is android.graphics.Point, and the property is annotated nullable,
			// so callers should expect a null result.
			[global::Android.Runtime.Register ("getVideoSizeFilter", "()Landroid/graphics/Point;", "GetGetVideoSizeFilterHandler")]
			get {
				const string __id = "getVideoSizeFilter.()Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as Android.Graphics.Point through the standard platform
				// binding, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter connector for VideoTrack; the setter connector follows the n_GetVideoTrack
		/// callback.
		/// </summary>
		static Delegate GetGetVideoTrackHandler ()
		{
			if (cb_getVideoTrack == null)
				cb_getVideoTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoTrack);
			return cb_getVideoTrack;
		}

		static IntPtr n_GetVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed VideoTrack getter and returns a new local reference to its
			// Java peer.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoTrack);
		}

		/// <summary>
		/// Setter connector for setVideoTrack; it uses the same two-pointer-plus-object marshaler
		/// as setVideoQuality.
		/// </summary>
		static Delegate GetSetVideoTrack_Lcom_solralor_android_player_models_VideoTrack_Handler ()
		{
			if (cb_setVideoTrack_Lcom_solralor_android_player_models_VideoTrack_ == null)
				cb_setVideoTrack_Lcom_solralor_android_player_models_VideoTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVideoTrack_Lcom_solralor_android_player_models_VideoTrack_);
			return cb_setVideoTrack_Lcom_solralor_android_player_models_VideoTrack_;
		}

		static void n_SetVideoTrack_Lcom_solralor_android_player_models_VideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The track may be null on the Java side; it is wrapped without taking ownership of
			// the caller's reference.
			global::Com.Solralor.Android.Player.Models.VideoTrack? track = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.VideoTrack> (native_track, JniHandleOwnership.DoNotTransfer);
			// Assignment runs the managed setter, which may be a subclass override.
			__this.VideoTrack = track;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoTrack'][@managedGetter='getVideoTrack'][@managedSetter='setVideoTrack']"
		public virtual unsafe global::Com.Solralor.Android.Player.Models.VideoTrack VideoTrack {
			[global::Android.Runtime.Register ("getVideoTrack", "()Lcom/solralor/android/player/models/VideoTrack;", "GetGetVideoTrackHandler")]
			get {
				const string __id = "getVideoTrack.()Lcom/solralor/android/player/models/VideoTrack;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.VideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVideoTrack", "(Lcom/solralor/android/player/models/VideoTrack;)V", "GetSetVideoTrack_Lcom_solralor_android_player_models_VideoTrack_Handler")]
			set {
				const string __id = "setVideoTrack.(Lcom/solralor/android/player/models/VideoTrack;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Unlike the other object setters, the handle is read from value without a
					// cast to Java.Lang.Object; a null track still becomes IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the VideoTrack peer reachable for the whole setVideoTrack call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the VideoTracks list getter, cached in cb_getVideoTracks after the first
		/// request.
		/// </summary>
		static Delegate GetGetVideoTracksHandler ()
		{
			if (cb_getVideoTracks == null)
				cb_getVideoTracks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoTracks);
			return cb_getVideoTracks;
		}

		static IntPtr n_GetVideoTracks (IntPtr jnienv, IntPtr native__this)
		{
			// The managed IList of VideoTrack is turned into a java.util.List local reference for
			// the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrack>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoTracks);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='videoTracks'][@managedGetter='getVideoTracks']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.VideoTrack> VideoTracks {
			[global::Android.Runtime.Register ("getVideoTracks", "()Ljava/util/List;", "GetGetVideoTracksHandler")]
			get {
				const string __id = "getVideoTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the java.util.List as an IList of VideoTrack and takes over the local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrack>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// _JniMarshal_PP_F reads as a float return with only the JNIEnv and this as parameters.
		/// </summary>
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolume);
			return cb_getVolume;
		}

		static float n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			// The float returns to Java by value, so no handle work is needed.
			return global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Volume;
		}

		/// <summary>
		/// _JniMarshal_PPF_V takes one float argument and returns void, matching setVolume.
		/// </summary>
		static Delegate GetSetVolume_FHandler ()
		{
			if (cb_setVolume_F == null)
				cb_setVolume_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetVolume_F);
			return cb_setVolume_F;
		}

		static void n_SetVolume_F (IntPtr jnienv, IntPtr native__this, float volume)
		{
			// The float argument is assigned straight to the managed Volume property, so an
			// overriding setter sees Java's value unchanged.
			global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Volume = volume;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='volume'][@managedGetter='getVolume'][@managedSetter='setVolume']"
		public virtual unsafe float Volume {
			[global::Android.Runtime.Register ("getVolume", "()F", "GetGetVolumeHandler")]
			get {
				const string __id = "getVolume.()F";
				// Single is the .NET name for the 32-bit float that JNI writes as F.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setVolume", "(F)V", "GetSetVolume_FHandler")]
			set {
				const string __id = "setVolume.(F)V";
				// No try/finally here, because a float argument has no managed peer to keep alive
				// during the call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// _JniMarshal_PP_J returns a Java long, the JNI J type.
		/// </summary>
		static Delegate GetGetWindowPositionInFirstPeriodHandler ()
		{
			if (cb_getWindowPositionInFirstPeriod == null)
				cb_getWindowPositionInFirstPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowPositionInFirstPeriod);
			return cb_getWindowPositionInFirstPeriod;
		}

		static long n_GetWindowPositionInFirstPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// The long crosses JNI by value, mapping directly to a C# long.
			return global::Java.Lang.Object.GetObject<PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WindowPositionInFirstPeriod;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/property[@name='windowPositionInFirstPeriod']"
		public virtual unsafe long WindowPositionInFirstPeriod {
			[global::Android.Runtime.Register ("getWindowPositionInFirstPeriod", "()J", "GetGetWindowPositionInFirstPeriodHandler")]
			get {
				const string __id = "getWindowPositionInFirstPeriod.()J";
				// ()J: no arguments, 64-bit result read with InvokeVirtualInt64Method; no setter
				// is bound, so the value is read-only here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Connector for addAudioRendererListener, built on first use and kept in its cb_ field.
		/// </summary>
		static Delegate GetAddAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_Handler ()
		{
			if (cb_addAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ == null)
				cb_addAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_);
			return cb_addAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_;
		}

		static void n_AddAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener resolves to the managed IAudioRendererListener binding;
			// DoNotTransfer leaves the caller's reference untouched.
			global::Com.Solralor.Android.Player.IAudioRendererListener listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IAudioRendererListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed method so an override in a subclass receives the
			// listener.
			__this.AddAudioRendererListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addAudioRendererListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.AudioRendererListener']]"
		[global::Android.Runtime.Register ("addAudioRendererListener", "(Lcom/solralor/android/player/AudioRendererListener;)V", "GetAddAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_Handler")]
		public virtual unsafe void AddAudioRendererListener (global::Com.Solralor.Android.Player.IAudioRendererListener listener)
		{
			const string __id = "addAudioRendererListener.(Lcom/solralor/android/player/AudioRendererListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is how the handle is read, so a listener
				// implementation must derive from Java.Lang.Object or this cast throws
				// InvalidCastException; null passes as a Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive covers only the duration of the call; it does not keep the listener
				// alive from the managed side afterwards.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Connector for addCatchupListener, same lazy pattern as the audio renderer listener.
		/// </summary>
		static Delegate GetAddCatchupListener_Lcom_solralor_android_player_CatchupListener_Handler ()
		{
			if (cb_addCatchupListener_Lcom_solralor_android_player_CatchupListener_ == null)
				cb_addCatchupListener_Lcom_solralor_android_player_CatchupListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCatchupListener_Lcom_solralor_android_player_CatchupListener_);
			return cb_addCatchupListener_Lcom_solralor_android_player_CatchupListener_;
		}

		static void n_AddCatchupListener_Lcom_solralor_android_player_CatchupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java CatchupListener as ICatchupListener without taking ownership of the
			// argument reference.
			global::Com.Solralor.Android.Player.ICatchupListener listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Hands the listener to the managed AddCatchupListener, which may be overridden.
			__this.AddCatchupListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addCatchupListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CatchupListener']]"
		[global::Android.Runtime.Register ("addCatchupListener", "(Lcom/solralor/android/player/CatchupListener;)V", "GetAddCatchupListener_Lcom_solralor_android_player_CatchupListener_Handler")]
		public virtual unsafe void AddCatchupListener (global::Com.Solralor.Android.Player.ICatchupListener listener)
		{
			const string __id = "addCatchupListener.(Lcom/solralor/android/player/CatchupListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// As with the other listeners, the implementation must be a Java.Lang.Object for
				// the cast to succeed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the catchup listener peer reachable until the JNI call completes.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Connector for addCustomDashEventListener, created once and reused.
		/// </summary>
		static Delegate GetAddCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_Handler ()
		{
			if (cb_addCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_ == null)
				cb_addCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_);
			return cb_addCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_;
		}

		static void n_AddCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener resolves to ICustomDashEventListener, wrapped without ownership
			// transfer.
			global::Com.Solralor.Android.Player.ICustomDashEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddCustomDashEventListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addCustomDashEventListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CustomDashEventListener']]"
		[global::Android.Runtime.Register ("addCustomDashEventListener", "(Lcom/solralor/android/player/CustomDashEventListener;)V", "GetAddCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_Handler")]
		public virtual unsafe void AddCustomDashEventListener (global::Com.Solralor.Android.Player.ICustomDashEventListener listener)
		{
			const string __id = "addCustomDashEventListener.(Lcom/solralor/android/player/CustomDashEventListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero; a non-null listener must derive from Java.Lang.Object
				// for its handle to be read.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the DASH event listener peer alive for the duration of the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The DRM listener type sits in the com.solralor.android.drm package, so both the handler
		/// name and the signature carry that package path.
		/// </summary>
		static Delegate GetAddDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_Handler ()
		{
			// Created lazily and cached in its cb_ field like every other connector here, despite
			// the listener's different package.
			if (cb_addDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ == null)
				cb_addDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_);
			return cb_addDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_;
		}

		static void n_AddDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener resolves to the Com.Solralor.Android.Drm binding of DrmEventListener.
			global::Com.Solralor.Android.Drm.IDrmEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed AddDrmEventListener so subclass overrides receive the DRM
			// listener.
			__this.AddDrmEventListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addDrmEventListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.DrmEventListener']]"
		[global::Android.Runtime.Register ("addDrmEventListener", "(Lcom/solralor/android/drm/DrmEventListener;)V", "GetAddDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_Handler")]
		public virtual unsafe void AddDrmEventListener (global::Com.Solralor.Android.Drm.IDrmEventListener listener)
		{
			// The id carries the drm package path in its signature, and it must match the Register
			// attribute above.
			const string __id = "addDrmEventListener.(Lcom/solralor/android/drm/DrmEventListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Passes the listener handle, or a Java null, to addDrmEventListener on the Java
				// object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the DRM listener peer reachable until the Java method returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Connector for addFormatChangeListener, following the same create-once-and-cache pattern
		/// as the other listener connectors.
		/// </summary>
		static Delegate GetAddFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_Handler ()
		{
			if (cb_addFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ == null)
				cb_addFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_);
			return cb_addFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_;
		}

		static void n_AddFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java FormatChangeListener as IFormatChangeListener, leaving the caller's
			// reference owned by the JNI frame.
			global::Com.Solralor.Android.Player.IFormatChangeListener listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IFormatChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed AddFormatChangeListener so an override sees the
			// listener.
			__this.AddFormatChangeListener (listener);
		}
	}
}
