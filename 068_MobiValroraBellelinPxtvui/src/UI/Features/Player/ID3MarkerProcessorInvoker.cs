/*
 * Lets managed code call a Java object that implements the ID3MarkerProcessor interface, and lets
 * Java call into a managed implementation of it. The constructor checks the incoming handle with
 * Validate, then keeps the object's own runtime class in a global reference. On first use, Process
 * looks up the "process" method ID against that class, then invokes it with a new Java string. In
 * the other direction, the handler delegate sends Java calls through n_Process_Ljava_lang_String_
 * to the managed object's Process. Dispose releases the class reference before the base peer is
 * torn down.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", DoNotGenerateAcw=true)]
	internal class ID3MarkerProcessorInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not the interface
		/// class; it is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", typeof (ID3MarkerProcessorInvoker));

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so a handle of the wrong Java type fails with
			// InvalidCastException before any peer is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.ID3MarkerProcessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ID3MarkerProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			// The class comes back as a local reference that dies with the current JNI frame, so
			// it is promoted to a global one and the local copy is dropped.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_process_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcess_Ljava_lang_String_Handler ()
		{
			if (cb_process_Ljava_lang_String_ == null)
				cb_process_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Process_Ljava_lang_String_);
			return cb_process_Ljava_lang_String_;
		}

		static void n_Process_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Process (value);
		}
#pragma warning restore 0169

		IntPtr id_process_Ljava_lang_String_;
		public unsafe void Process (string? value)
		{
			if (id_process_Ljava_lang_String_ == IntPtr.Zero)
				id_process_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "process", "(Ljava/lang/String;)V");
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_process_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

	}
}
