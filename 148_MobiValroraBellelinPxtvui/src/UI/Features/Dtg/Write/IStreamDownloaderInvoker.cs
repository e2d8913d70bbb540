/*
 * Lets managed code call a Java object that implements the StreamDownloader interface over JNI,
 * and lets Java calls reach managed IStreamDownloader implementations. The constructor checks the
 * handle's type and keeps a global reference to the object's concrete class. Each outgoing call
 * looks up its Java method ID on that class once, caches it per instance, packs its arguments into
 * JValue slots and calls CallVoidMethod. The static n_ methods are the incoming path: each finds
 * the managed peer for the Java this pointer and forwards the converted arguments. Dispose frees
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloader']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloader", DoNotGenerateAcw=true)]
	internal class IStreamDownloaderInvoker : global::Java.Lang.Object, IStreamDownloader {
		/// <summary>
		/// Peer metadata keyed by the Java interface name. JniPeerMembers and java_class_ref both
		/// read from this one shared instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloader", typeof (IStreamDownloaderInvoker));

		/// <summary>
		/// Handle to the interface class itself, used only by Validate. It differs from class_ref,
		/// which holds the concrete class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI global reference to the wrapped object's class, created in the constructor and
		/// released in Dispose. IntPtr.Zero means it has been released or was never set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result comes back typed as IStreamDownloader. transfer
		/// tells the runtime whether it takes over the given JNI reference.
		/// </summary>
		public static new IStreamDownloader GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStreamDownloader> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before any field is set. A handle to an
		/// object that is not a StreamDownloader therefore fails with InvalidCastException and no
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.dtg.write.StreamDownloader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it keeps a repeated Dispose from
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStreamDownloaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_cancelDownload;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and then reused, so every incoming cancelDownload call shares one
		/// delegate wrapping n_CancelDownload.
		/// </summary>
		static Delegate GetCancelDownloadHandler ()
		{
			if (cb_cancelDownload == null)
				cb_cancelDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelDownload);
			return cb_cancelDownload;
		}

		/// <summary>
		/// Incoming path from Java. The this pointer is borrowed with DoNotTransfer because the JNI
		/// caller owns it, and the call goes to the managed peer.
		/// </summary>
		static void n_CancelDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IStreamDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancelDownload ();
		}
#pragma warning restore 0169

		IntPtr id_cancelDownload;
		public unsafe void CancelDownload ()
		{
			// The method ID is resolved by name and JNI signature on first use, then cached. "()V"
			// means no arguments and a void result.
			if (id_cancelDownload == IntPtr.Zero)
				id_cancelDownload = JNIEnv.GetMethodID (class_ref, "cancelDownload", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancelDownload);
		}

		static Delegate? cb_pauseDownload;
#pragma warning disable 0169
		static Delegate GetPauseDownloadHandler ()
		{
			if (cb_pauseDownload == null)
				cb_pauseDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseDownload);
			return cb_pauseDownload;
		}

		static void n_PauseDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IStreamDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PauseDownload ();
		}
#pragma warning restore 0169

		IntPtr id_pauseDownload;
		public unsafe void PauseDownload ()
		{
			if (id_pauseDownload == IntPtr.Zero)
				id_pauseDownload = JNIEnv.GetMethodID (class_ref, "pauseDownload", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pauseDownload);
		}

		static Delegate? cb_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetRequestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_RequestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_RequestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_saveLocation, IntPtr native_drmLicenseServer, bool continuePausedTransfer)
		{
			global::Java.Lang.Object.GetObject<IStreamDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequestDownloadStream (global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer), global::Android.Runtime.JNIEnv.GetString (native_saveLocation, JniHandleOwnership.DoNotTransfer), global::Android.Runtime.JNIEnv.GetString (native_drmLicenseServer, JniHandleOwnership.DoNotTransfer), continuePausedTransfer);
		}
#pragma warning restore 0169

		IntPtr id_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Passes four arguments in the order of the JNI signature: three strings, then the Z
		/// (boolean) flag.
		/// </summary>
		public unsafe void RequestDownloadStream (string url, string saveLocation, string drmLicenseServer, bool continuePausedTransfer)
		{
			if (id_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestDownloadStream", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
			// Each string is copied into a new Java string, a JNI local reference that stays live
			// until it is deleted below.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_saveLocation = JNIEnv.NewString (saveLocation);
			IntPtr native_drmLicenseServer = JNIEnv.NewString (drmLicenseServer);
			// The argument slots live on the stack and need no freeing. JNI reads them by
			// position, so slot 0 is url, 1 saveLocation, 2 drmLicenseServer and 3
			// continuePausedTransfer, matching the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_saveLocation);
			__args [2] = new JValue (native_drmLicenseServer);
			__args [3] = new JValue (continuePausedTransfer);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args);
			// The Java strings are deleted only after the call returns, because Java reads them
			// during it. Deleting them keeps repeated calls from filling the limited JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_saveLocation);
			JNIEnv.DeleteLocalRef (native_drmLicenseServer);
		}

		static Delegate? cb_setDRMDeviceIdHeader_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler ()
		{
			if (cb_setDRMDeviceIdHeader_Ljava_lang_String_ == null)
				cb_setDRMDeviceIdHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDRMDeviceIdHeader_Ljava_lang_String_);
			return cb_setDRMDeviceIdHeader_Ljava_lang_String_;
		}

		static void n_SetDRMDeviceIdHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drmDeviceIdHeader)
		{
			global::Java.Lang.Object.GetObject<IStreamDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetDRMDeviceIdHeader (global::Android.Runtime.JNIEnv.GetString (native_drmDeviceIdHeader, JniHandleOwnership.DoNotTransfer));
		}
#pragma warning restore 0169

		IntPtr id_setDRMDeviceIdHeader_Ljava_lang_String_;
		public unsafe void SetDRMDeviceIdHeader (string drmDeviceIdHeader)
		{
			if (id_setDRMDeviceIdHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_setDRMDeviceIdHeader_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDRMDeviceIdHeader", "(Ljava/lang/String;)V");
			// Same pattern with a single slot: create the Java string, make the call, then delete
			// the local reference.
			IntPtr native_drmDeviceIdHeader = JNIEnv.NewString (drmDeviceIdHeader);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_drmDeviceIdHeader);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDRMDeviceIdHeader_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_drmDeviceIdHeader);
		}
	}
}
