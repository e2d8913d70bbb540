/*
 * Lets managed code call into a Java object that implements the bottom-sheet listener interface,
 * and lets Java reach a managed implementation of it. Construction checks the handle and keeps the
 * object's runtime class as a global reference. Each outgoing call looks up its JNI method ID on
 * that class once, then invokes it. The static n_ methods resolve the managed peer from a Java
 * reference and forward the call to it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// IGenericBottomSheetClickListener: declared (public, same members) in GenericBottomSheetClickListener.cs; only its invoker stands here.

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='GenericBottomSheetClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListener", DoNotGenerateAcw=true)]
	internal class IGenericBottomSheetClickListenerInvoker : global::Java.Lang.Object, IGenericBottomSheetClickListener {

		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref and ThresholdType both
		/// read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListener", typeof (IGenericBottomSheetClickListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// cleared in Dispose; every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public	static IGenericBottomSheetClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGenericBottomSheetClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before any peer is set up; the message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.recordings.GenericBottomSheetClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after release so a second Dispose call skips the delete instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericBottomSheetClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame, so it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBottomSheetClosed;
		/// <summary>
		/// Builds the marshaling delegate for the Java-to-managed path on the first request and
		/// returns the same cached instance afterwards.
		/// </summary>
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller; the lookup
			// only finds or wraps the managed peer for it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBottomSheetClosed ();
		}

		IntPtr id_onBottomSheetClosed;
		public void OnBottomSheetClosed ()
		{
			// Resolved once per invoker and reused; the signature ()V means no arguments and no
			// return value.
			if (id_onBottomSheetClosed == IntPtr.Zero)
				id_onBottomSheetClosed = JNIEnv.GetMethodID (class_ref, "onBottomSheetClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBottomSheetClosed);
		}

		static Delegate cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		#pragma warning disable 0169
		static Delegate GetOnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler ()
		{
			if (cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == null)
				cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_);
			return cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		}

		static void n_OnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument arrives as a plain Java.Lang.Object rather than as its declared
			// recording type, and is passed on in that form.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnOptionClick (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		public unsafe void OnOptionClick (global::Java.Lang.Object p0, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1)
		{
			// The signature names a BaseRecording and a RecordingOptions parameter, so p0 must be
			// an instance of that Java class for the call to match the method.
			if (id_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == IntPtr.Zero)
				id_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNIEnv.GetMethodID (class_ref, "onOptionClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V");
			// Creates a local reference for p0 to pass in the argument array; it is released right
			// after the call so repeated invocations do not pile up local references in the frame.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 is wrapped directly without a new local reference, so only native_p0 needs
			// releasing below.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
