/*
 * Bridges the Java StreamDownloaderStatusListener interface and IStreamDownloaderStatusListener in
 * both directions over JNI. Managed callers use OnDownloaderError, OnDownloaderProgress and
 * OnDownloaderStatus to invoke the wrapped Java listener. Each resolves its method ID once on the
 * object's concrete class and passes a single argument. Java calls arrive through the static n_
 * methods, which look up the managed peer and convert the argument to its managed form. The class
 * reference taken in the constructor is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloaderStatusListener", DoNotGenerateAcw=true)]
	internal class IStreamDownloaderStatusListenerInvoker : global::Java.Lang.Object, IStreamDownloaderStatusListener {
		/// <summary>
		/// Shared peer metadata for the listener interface. JniPeerMembers and java_class_ref both
		/// read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloaderStatusListener", typeof (IStreamDownloaderStatusListenerInvoker));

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
		/// Global reference to the concrete Java class of the wrapped listener. Every method ID
		/// below is looked up on it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static new IStreamDownloaderStatusListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStreamDownloaderStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor call. A handle whose object does not implement the
		/// Java listener interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.dtg.write.StreamDownloaderStatusListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from freeing the global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStreamDownloaderStatusListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local class reference from GetObjectClass would expire with the current JNI
			// frame, so a global one is kept and the local one is dropped.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached in the static field, so all incoming
		/// onDownloaderError calls reuse it.
		/// </summary>
		static Delegate GetOnDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		static void n_OnDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// The listener and the ErrorType argument are both borrowed with DoNotTransfer. The
			// ErrorType handle is turned into its managed peer object before the call.
			global::Java.Lang.Object.GetObject<IStreamDownloaderStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnDownloaderError (global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer)!);
		}
#pragma warning restore 0169

		IntPtr id_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		public unsafe void OnDownloaderError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// Cached per instance after the first lookup. The signature names one ErrorType object
			// argument and a void result.
			if (id_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
				id_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onDownloaderError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			// The ErrorType object goes in as its existing Java reference. Unlike the string
			// arguments in IStreamDownloaderInvoker, nothing is created here and nothing needs
			// deleting after the call.
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
		}

		static Delegate? cb_onDownloaderProgress_I;
#pragma warning disable 0169
		static Delegate GetOnDownloaderProgress_IHandler ()
		{
			if (cb_onDownloaderProgress_I == null)
				cb_onDownloaderProgress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDownloaderProgress_I);
			return cb_onDownloaderProgress_I;
		}

		/// <summary>
		/// A Java int arrives as a plain C# int, so no conversion or ownership choice is needed
		/// before forwarding.
		/// </summary>
		static void n_OnDownloaderProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			global::Java.Lang.Object.GetObject<IStreamDownloaderStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnDownloaderProgress (progress);
		}
#pragma warning restore 0169

		IntPtr id_onDownloaderProgress_I;
		public unsafe void OnDownloaderProgress (int progress)
		{
			if (id_onDownloaderProgress_I == IntPtr.Zero)
				id_onDownloaderProgress_I = JNIEnv.GetMethodID (class_ref, "onDownloaderProgress", "(I)V");
			// "(I)V" takes one int. The value is copied straight into the single stack slot, with
			// no JNI reference to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloaderProgress_I, __args);
		}

		static Delegate? cb_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_;
#pragma warning disable 0169
		static Delegate GetOnDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_Handler ()
		{
			if (cb_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_ == null)
				cb_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_);
			return cb_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_;
		}

		static void n_OnDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			// The status handle is mapped to its managed DownloaderStatus peer with DoNotTransfer,
			// so the Java caller keeps ownership of its reference.
			global::Java.Lang.Object.GetObject<IStreamDownloaderStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnDownloaderStatus (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (native_status, JniHandleOwnership.DoNotTransfer)!);
		}
#pragma warning restore 0169

		IntPtr id_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_;
		public unsafe void OnDownloaderStatus (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus status)
		{
			if (id_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_ == IntPtr.Zero)
				id_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_ = JNIEnv.GetMethodID (class_ref, "onDownloaderStatus", "(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// As with the error callback, the DownloaderStatus object is passed by its existing
			// handle and no local reference is deleted afterwards.
			__args [0] = new JValue (status);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_, __args);
		}
	}
}
