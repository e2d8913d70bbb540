/*
 * Lets C# call, and Java call back into, an object that implements
 * com/solralor/android/player/MediaTrackEventListener. That interface has two methods, one for a
 * MediaCodec crypto error and one for an ExoPlayer decoder initialization error. The invoker
 * checks the handle's type on construction and keeps a global reference to the object's class
 * until Dispose. Each method has its own cached delegate for incoming calls and its own cached
 * method ID for outgoing calls. Both outgoing calls pass the exception object's existing handle,
 * or zero for null, so neither creates a reference that would need deleting. Both incoming
 * callbacks wrap the receiver and the exception without taking ownership and forward them to the
 * managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MediaTrackEventListener']"
	[global::Android.Runtime.Register("com/solralor/android/player/MediaTrackEventListener", DoNotGenerateAcw=true)]
	public partial interface IMediaTrackEventListener : IJavaObject
	{
		/// <java-name>
		/// onCryptoError
		/// </java-name>
		/// <java-decl>
		/// public abstract void onCryptoError(android.media.MediaCodec.CryptoException p0);
		/// </java-decl>
		[global::Android.Runtime.Register("onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V", "GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler:Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker, SolraLor.Bindings")]
		void OnCryptoError(global::Android.Media.MediaCodec.CryptoException p0);

		/// <java-name>
		/// onDecoderInitializationError
		/// </java-name>
		/// <java-decl>
		/// public abstract void onDecoderInitializationError(com.google.android.exoplayer2.mediacodec.MediaCodecRenderer.DecoderInitializationException p0);
		/// </java-decl>
		[global::Android.Runtime.Register ("onDecoderInitializationError", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException;)V", "GetOnDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_Handler:Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker, SolraLor.Bindings")]
		unsafe void OnDecoderInitializationError(global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MediaTrackEventListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/MediaTrackEventListener", DoNotGenerateAcw=true)]
	internal class IMediaTrackEventListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMediaTrackEventListener
	{
		/// <summary>
		/// Peer-member table for the interface's Java name. The interface class handle used by
		/// Validate and the managed peer type come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/MediaTrackEventListener", typeof (global::Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker));

		/// <summary>
		/// Class handle of the interface itself, used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. Both method IDs are looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Solralor.Android.Player.IMediaTrackEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMediaTrackEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement MediaTrackEventListener causes an
			// InvalidCastException that names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.MediaTrackEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference, then zeroes the field so that a repeated Dispose
			// does nothing here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaTrackEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global reference that lasts for the
			// instance's lifetime, and releases the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
#pragma warning disable 0169
		static Delegate GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler ()
		{
			// Built on the first request and reused afterwards. The connector string on
			// OnCryptoError names this method.
			if (cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == null)
				cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_);
			return cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
		}

		/// <summary>
		/// Java-to-C# path for onCryptoError. The receiver and the CryptoException are wrapped with
		/// DoNotTransfer, because Java keeps ownership of both references.
		/// </summary>
		static void n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IMediaTrackEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMediaTrackEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Media.MediaCodec.CryptoException p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.CryptoException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCryptoError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
		public unsafe void OnCryptoError (global::Android.Media.MediaCodec.CryptoException p0)
		{
			// The method ID is looked up once per instance. The $ in MediaCodec$CryptoException is
			// the JNI form of the nested class MediaCodec.CryptoException.
			if (id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == IntPtr.Zero)
				id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNIEnv.GetMethodID (class_ref, "onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is cast to Throwable only to read its Handle. A null exception is sent
			// to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			// No local reference was created for the argument, so nothing needs deleting after the
			// call.
			JNIEnv.CallVoidMethod  (Handle, id_onCryptoError_Landroid_media_MediaCodec_CryptoException_, __args);
		}

		static Delegate? cb_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_;
#pragma warning disable 0169
		static Delegate GetOnDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_Handler ()
		{
			// Same lazy caching as the crypto-error handler, in a separate static field. It is
			// named in the connector string on OnDecoderInitializationError.
			if (cb_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_ == null)
				cb_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_);
			return cb_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_;
		}

		/// <summary>
		/// Java-to-C# path for the decoder error. It wraps the DecoderInitializationException with
		/// DoNotTransfer and calls the managed peer's method.
		/// </summary>
		static void n_OnDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IMediaTrackEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMediaTrackEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecoderInitializationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_;
		public unsafe void OnDecoderInitializationError (global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0)
		{
			// Cached separately from the crypto-error ID, because each Java method has its own ID.
			// The signature refers to the nested class
			// MediaCodecRenderer$DecoderInitializationException.
			if (id_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_ == IntPtr.Zero)
				id_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_ = JNIEnv.GetMethodID (class_ref, "onDecoderInitializationError", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the exception's existing handle through its Throwable base, or zero for null.
			// No new reference is made.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_, __args);
		}
	}
}
