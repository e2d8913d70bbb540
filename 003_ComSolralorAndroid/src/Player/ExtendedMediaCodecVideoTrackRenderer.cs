/*
 * Lets C# build the Java renderer class, a subclass of MediaCodecVideoRenderer, and bind it to a
 * managed peer. The public constructor packs twelve values into a JNI argument array. It creates
 * the Java object with the constructor whose signature string matches those values in order and
 * type, then attaches the handle to this wrapper. The protected constructor instead wraps a Java
 * object that already exists. All JNI lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.Interop;

using Com.Google.Android.Exoplayer2.Video;
using Com.Google.Android.Exoplayer2.Mediacodec;
using Com.Google.Android.Exoplayer2.Drm;

namespace Com.Solralor.Android.Player {
	[Register ("com/solralor/android/player/ExtendedMediaCodecVideoTrackRenderer", DoNotGenerateAcw=true)]
	public class ExtendedMediaCodecVideoTrackRenderer : MediaCodecVideoRenderer {

		/// <summary>
		/// One members table per type, keyed by the Java class name, used by the constructor and
		/// the peer properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExtendedMediaCodecVideoTrackRenderer", typeof (ExtendedMediaCodecVideoTrackRenderer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java renderer; transfer decides ownership of
		/// javaReference.
		/// </summary>
		protected ExtendedMediaCodecVideoTrackRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ExtendedMediaCodecVideoTrackRenderer']/constructor[@name='ExtendedMediaCodecVideoTrackRenderer' and count(parameter)=12 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.exoplayer2.mediacodec.MediaCodecAdapter.Factory'] and parameter[3][@type='com.google.android.exoplayer2.mediacodec.MediaCodecSelector'] and parameter[4][@type='long'] and parameter[5][@type='com.google.android.exoplayer2.drm.DrmSessionManager'] and parameter[6][@type='boolean'] and parameter[7][@type='android.os.Handler'] and parameter[8][@type='com.google.android.exoplayer2.video.VideoRendererEventListener'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean'] and parameter[12][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Factory;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;JLcom/google/android/exoplayer2/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer2/video/VideoRendererEventListener;IZZZ)V", "")]
		public unsafe ExtendedMediaCodecVideoTrackRenderer (global::Android.Content.Context? context, global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapter.IFactory? codecAdapterFactory, global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector? mediaCodecSelector, long allowedJoiningTimeMs, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager? drmSessionManager, bool playClearSamplesWithoutKeys, global::Android.OS.Handler? eventHandler, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener? eventListener, int maxDroppedFrameCountToNotify, bool pushBlackScreen, bool enableDecoderFallback, bool enableDecoderFallbackToUnsecureDecoder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and this peer is being
			// attached, so the constructor must not create a second Java renderer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Twelve slots, one per signature parameter in signature order: index 3 is the
				// long matching J, index 8 the int matching I, and indexes 5, 9, 10 and 11 the
				// booleans matching Z.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// A null reference becomes IntPtr.Zero, which Java receives as null; otherwise the
				// cast to Java.Lang.Object takes its handle, and an implementation that is not a
				// Java.Lang.Object throws InvalidCastException.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((codecAdapterFactory == null) ? IntPtr.Zero : ((Java.Lang.Object) codecAdapterFactory).Handle);
				__args [2] = new JniArgumentValue ((mediaCodecSelector == null) ? IntPtr.Zero : ((Java.Lang.Object) mediaCodecSelector).Handle);
				__args [3] = new JniArgumentValue (allowedJoiningTimeMs);
				__args [4] = new JniArgumentValue ((drmSessionManager == null) ? IntPtr.Zero : ((Java.Lang.Object) drmSessionManager).Handle);
				__args [5] = new JniArgumentValue (playClearSamplesWithoutKeys);
				__args [6] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((Java.Lang.Object) eventHandler).Handle);
				__args [7] = new JniArgumentValue ((eventListener == null) ? IntPtr.Zero : ((Java.Lang.Object) eventListener).Handle);
				__args [8] = new JniArgumentValue (maxDroppedFrameCountToNotify);
				__args [9] = new JniArgumentValue (pushBlackScreen);
				__args [10] = new JniArgumentValue (enableDecoderFallback);
				__args [11] = new JniArgumentValue (enableDecoderFallbackToUnsecureDecoder);
				// The signature string must match the array exactly, and GetType() lets a managed
				// subclass be created as its own Java class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Factory;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;JLcom/google/android/exoplayer2/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer2/video/VideoRendererEventListener;IZZZ)V", GetType (), __args);
				// The wrapper takes ownership of the local reference before FinishCreateInstance
				// runs, so calls made during construction reach this peer.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Factory;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;JLcom/google/android/exoplayer2/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer2/video/VideoRendererEventListener;IZZZ)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java constructor returns, so
				// their handles copied into __args cannot be released mid-call; the primitive
				// arguments need no such step.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (codecAdapterFactory);
				global::System.GC.KeepAlive (mediaCodecSelector);
				global::System.GC.KeepAlive (drmSessionManager);
				global::System.GC.KeepAlive (eventHandler);
				global::System.GC.KeepAlive (eventListener);
			}
		}
	}
}
