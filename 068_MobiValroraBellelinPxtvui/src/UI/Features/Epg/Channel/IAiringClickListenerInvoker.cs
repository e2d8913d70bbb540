/*
 * Wraps a Java object that implements the AiringClickListener interface so managed code can call
 * it, and also lets Java call into a managed implementation. Construction checks that the handle
 * is an instance of that interface and keeps a global reference to its runtime class.
 * OnAiringClick looks up the Java method ID on that class once, then passes the int and the
 * airing's handle through JNI. In the other direction, the static n_ callback finds the managed
 * peers of the receiver and the airing and calls OnAiringClick on them.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='AiringClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringClickListener", DoNotGenerateAcw=true)]
	internal class IAiringClickListenerInvoker : global::Java.Lang.Object, IAiringClickListener {
		/// <summary>
		/// Peer-member table keyed to the interface's Java name; java_class_ref and ThresholdType
		/// both come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringClickListener", typeof (IAiringClickListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface.
		/// Method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Makes the base class look up members on the object's actual class rather than on the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override void Dispose (bool disposing)
		{
			// Set to zero after deleting, so a repeated Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public static IAiringClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAiringClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object of another type
			// throws InvalidCastException naming its Java class, and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringClickListener"));
			return handle;
		}

		public IAiringClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference, and the local one is then released.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
#pragma warning disable 0169
		static Delegate GetOnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler ()
		{
			// Created on the first request and reused after that, so the same marshalling delegate
			// serves every later request.
			if (cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == null)
				cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_);
			return cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		}

		static void n_OnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
			// ownership with Java.
			IAiringClickListener __this = global::Java.Lang.Object.GetObject<IAiringClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAiringClick (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		public unsafe void OnAiringClick (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? p1)
		{
			// The method ID is looked up on the first call only; later calls on this instance
			// reuse the cached ID.
			if (id_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == IntPtr.Zero)
				id_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNIEnv.GetMethodID (class_ref, "onAiringClick", "(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null airing is sent as a null Java reference.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_, __args);
		}

	}
}
