/*
 * Supplies the invoker through which C# code calls a Java object that implements
 * RecordingOptionClickListener, and the callback path by which Java reaches a C# implementation of
 * it. Its one method, OnRecordingOptionClick, takes a RecordingOptions object. Outbound calls
 * resolve a method ID against class_ref and cache it, and inbound calls pass through a lazily
 * created delegate to n_OnRecordingOptionClick. class_ref is a global reference held from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// IRecordingOptionClickListener: declared (public, same members) in RecordingOptionClickListener.cs; only its invoker stands here.

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingOptionClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingOptionClickListener", DoNotGenerateAcw=true)]
	internal class IRecordingOptionClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the concrete class of the wrapped object kept in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance, and the one the method ID lookup uses.
		/// </summary>
		IntPtr class_ref;

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface class before the base constructor stores it; on
		/// a mismatch it throws with the object's real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.recordings.RecordingOptionClickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first and zeroes it, so a repeated disposal does not delete
		/// it again, then lets the base release the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecordingOptionClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the dispatch delegate on first request and keeps it in the static field for
		/// every later registration lookup.
		/// </summary>
		static Delegate GetOnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler ()
		{
			if (cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == null)
				cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_);
			return cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		}

		/// <summary>
		/// Maps both handles to managed objects without taking them over and forwards p0.
		/// RecordingOptions arrives as a Java object reference, not an int, so it goes through
		/// GetObject like any other object.
		/// </summary>
		static void n_OnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordingOptionClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		public unsafe void OnRecordingOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0)
		{
			// Resolved once per instance. The descriptor names RecordingOptions as an object type
			// (L...;), so the argument travels as a reference.
			if (id_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == IntPtr.Zero)
				id_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNIEnv.GetMethodID (class_ref, "onRecordingOptionClick", "(Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_, __args);
		}

		/// <summary>
		/// Java interface name this invoker binds to; Validate and JniPeerMembers read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingOptionClickListener", typeof (IRecordingOptionClickListenerInvoker));
	}
}
