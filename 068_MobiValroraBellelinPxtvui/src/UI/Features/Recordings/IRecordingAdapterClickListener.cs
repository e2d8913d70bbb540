/*
 * Maps the Java listener interface RecordingAdapterClickListener to a C# interface, and supplies
 * an invoker through which C# code calls a Java object that implements it. Calls run both ways. C#
 * callers reach Java through OnRecordingClick and OnRecordingMoreOptionsClick, which look up JNI
 * method IDs against class_ref and cache them. Java callers reach a C# implementation through the
 * static n_ methods, whose delegates the Get...Handler methods named in the Register attributes
 * build on first request. The invoker holds one global reference to the wrapped object's Java
 * class from construction until Dispose, and the cached method IDs are looked up against that
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", DoNotGenerateAcw=true)]
	internal interface IRecordingAdapterClickListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']/method[@name='onRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording']]"
		[Register ("onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingClick (Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']/method[@name='onRecordingMoreOptionsClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording'] and parameter[2][@type='int']]"
		[Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingMoreOptionsClick (Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", DoNotGenerateAcw=true)]
	internal class IRecordingAdapterClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener {
		/// <summary>
		/// Handle of the Java class for the interface itself, held by _members. Validate tests
		/// instances against this class, while class_ref holds the runtime class of the wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the concrete class kept in class_ref rather than the
		/// interface class; after Dispose it is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: it is
		/// created in the constructor and released in Dispose, and both method IDs below are
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as this interface; transfer says whether
		/// the caller's reference is taken over.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle whose
		/// object does not implement the Java interface fails here with InvalidCastException naming
		/// its actual class, instead of yielding a wrapper whose later calls would fail.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.recordings.RecordingAdapterClickListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle; zeroing class_ref
		/// makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecordingAdapterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference and the local one is deleted at once to keep
			// the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-C# dispatch of onRecordingClick, created once and reused on every
		/// later lookup.
		/// </summary>
		static Delegate? cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the interface method, so the runtime calls it when
		/// binding the native method; the cast fixes the native shape as (env, this, object)
		/// returning void.
		/// </summary>
		static Delegate GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler ()
		{
			if (cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
				cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
			return cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed object behind native__this and the
		/// recording argument without taking ownership of either handle, then calls the C#
		/// implementation.
		/// </summary>
		static void n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordingClick (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call; zero means it has not been resolved
		/// yet.
		/// </summary>
		IntPtr id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
		public unsafe void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
		{
			if (id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == IntPtr.Zero)
				id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNIEnv.GetMethodID (class_ref, "onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V");
			// One JValue per Java parameter, allocated on the stack so a call allocates nothing on
			// the heap; a null recording goes across as a null Java reference (IntPtr.Zero).
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Calls through the interface method ID on the wrapped object, so the Java object's
			// own implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument more-options callback, built on first request.
		/// </summary>
		static Delegate? cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
#pragma warning disable 0169
		static Delegate GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler ()
		{
			if (cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == null)
				cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I);
			return cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
		}

		/// <summary>
		/// Works like the click path, with the int index passed through unchanged: a Java call with
		/// index 3 reaches OnRecordingMoreOptionsClick(recording, 3).
		/// </summary>
		static void n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, int indexOfRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordingMoreOptionsClick (recording, indexOfRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache. The descriptor ends in I)V, which matches the
		/// (BaseOverviewRecording, int) argument order filled in below.
		/// </summary>
		IntPtr id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
		public unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
		{
			if (id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == IntPtr.Zero)
				id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNIEnv.GetMethodID (class_ref, "onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V");
			// Two slots in Java parameter order: slot 0 holds the recording handle, or zero for
			// null, and slot 1 holds the int index.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			__args [1] = new JValue (indexOfRecording);
			JNIEnv.CallVoidMethod  (Handle, id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I, __args);
		}

		/// <summary>
		/// Binds this type to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", typeof (IRecordingAdapterClickListenerInvoker));
	}
}
