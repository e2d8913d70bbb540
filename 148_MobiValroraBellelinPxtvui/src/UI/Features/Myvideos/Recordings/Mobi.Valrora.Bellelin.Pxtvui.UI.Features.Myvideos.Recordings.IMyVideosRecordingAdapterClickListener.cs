/*
 * Wraps a Java object that implements the recordings click-listener interface, in both directions.
 * Outbound, each of the three callbacks (click, long press, more options) resolves its JNI method
 * ID on first use against this object's own class, caches it in an instance field, and calls it
 * with the recording's handle. Inbound, a lazily built static delegate per callback turns raw JNI
 * handles back into managed objects and calls the matching interface method. The constructor
 * checks the handle's type before anything else and keeps a global reference to the object's
 * class, which Dispose releases.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingAdapterClickListener", DoNotGenerateAcw=true)]
	internal partial class IMyVideosRecordingAdapterClickListenerInvoker : global::Java.Lang.Object, IMyVideosRecordingAdapterClickListener {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class. Method IDs are resolved
		/// against it, and it is zero once the object is disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself. Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference rather than the interface class, so
			// threshold lookups use the concrete Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for handle, or null for a null handle; transfer says who
		/// owns the reference.
		/// </summary>
		public static IMyVideosRecordingAdapterClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMyVideosRecordingAdapterClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object that does not implement
		/// the interface throws InvalidCastException naming its Java class, and no peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings.MyVideosRecordingAdapterClickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it, so a
		/// second Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMyVideosRecordingAdapterClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed so it does
			// not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the click callback, created once and then reused.
		/// </summary>
		static Delegate? cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards. Warning
		/// 0169 is silenced because no code calls this method directly.
		/// </summary>
		static Delegate GetOnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Java-to-managed path. Both handles are borrowed from the JNI frame, and a null recording
		/// reaches the listener as null.
		/// </summary>
		static void n_OnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<IMyVideosRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMyVideosRecordingClick (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outbound click call. It is cached per instance because it is
		/// resolved against this object's class_ref.
		/// </summary>
		IntPtr id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		/// <summary>
		/// Looks up the method ID on first use, then calls the Java method with the recording's
		/// handle, or with a null reference when recording is null.
		/// </summary>
		public unsafe void OnMyVideosRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			if (id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == IntPtr.Zero)
				id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNIEnv.GetMethodID (class_ref, "onMyVideosRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_, __args);
		}

		/// <summary>
		/// Cached delegate for the long-press callback. It follows the same lazy pattern as the
		/// click callback.
		/// </summary>
		static Delegate? cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Inbound long press: borrows both handles and forwards the recording to the managed
		/// listener.
		/// </summary>
		static void n_OnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<IMyVideosRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMyVideosRecordingLongPress (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the long-press call, zero until first use.
		/// </summary>
		IntPtr id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		/// <summary>
		/// Outbound long press. It works like OnMyVideosRecordingClick, with its own method name
		/// and its own cached ID.
		/// </summary>
		public unsafe void OnMyVideosRecordingLongPress (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			if (id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == IntPtr.Zero)
				id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNIEnv.GetMethodID (class_ref, "onMyVideosRecordingLongPress", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_, __args);
		}

		/// <summary>
		/// Cached delegate for the more-options callback.
		/// </summary>
		static Delegate? cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Inbound more-options click: borrows both handles and forwards the recording to the
		/// managed listener.
		/// </summary>
		static void n_OnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<IMyVideosRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMyVideosRecordingMoreOptionsClick (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the more-options call, zero until first use.
		/// </summary>
		IntPtr id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		/// <summary>
		/// Outbound more-options click, with the same lookup, null handling and call sequence as
		/// the other two callbacks.
		/// </summary>
		public unsafe void OnMyVideosRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			if (id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == IntPtr.Zero)
				id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNIEnv.GetMethodID (class_ref, "onMyVideosRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_, __args);
		}

		/// <summary>
		/// Table keyed by the Java interface name, used for java_class_ref and the managed peer
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingAdapterClickListener", typeof (IMyVideosRecordingAdapterClickListenerInvoker));
	}
}

#pragma warning restore 1591
