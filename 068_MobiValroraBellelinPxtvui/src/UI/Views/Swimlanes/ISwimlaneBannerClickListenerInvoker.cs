/*
 * Lets managed code call a Java object that implements the SwimlaneBannerClickListener interface
 * through JNI, and lets Java call back into a managed implementation of it. The constructor first
 * checks that the handle is an instance of the interface. It then keeps a global reference to that
 * object's own class, which both call methods use to look up and cache their method IDs. The
 * static n_ methods carry calls the other way: they rebuild managed objects from JNI handles and
 * forward them to the managed listener. The Get…Handler methods create and cache the delegates for
 * those n_ methods, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/interface[@name='SwimlaneBannerClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListener", DoNotGenerateAcw=true)]
	internal class ISwimlaneBannerClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener {
		/// <summary>
		/// Binds this invoker to the Java interface name; java_class_ref reads the interface's
		/// class handle from here, and Validate checks incoming handles against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListener", typeof (ISwimlaneBannerClickListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class, so base
		/// lookups resolve against the concrete implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: it is created in the constructor, deleted in
		/// Dispose and reset to zero there.
		/// </summary>
		IntPtr class_ref;

		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong type throws
			// InvalidCastException before any peer is built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneBannerClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset mean a second Dispose call does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISwimlaneBannerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		/// <summary>
		/// Creates the delegate on first request and caches it in a static field for every
		/// instance. The _JniMarshal_PPLL_V cast matches the n_ method: env, this and two object
		/// handles, with no return value.
		/// </summary>
		static Delegate GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the Java caller still owns these handles, so the
			// wrappers must not take them over or delete them.
			Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1 = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMoreInfoButtonClick (p0, p1);
		}

		IntPtr id_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		public unsafe void OnMoreInfoButtonClick (string p0, Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			// The method ID is looked up on first use and cached per instance. The name and JNI
			// signature string must exactly match the Java method (String, SwimlaneItem) returning
			// void.
			if (id_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == IntPtr.Zero)
				id_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNIEnv.GetMethodID (class_ref, "onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V");
			// NewString creates a local reference that is deleted after the call. p1 is passed by
			// its existing handle, with IntPtr.Zero becoming Java null, so nothing new is created
			// for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Holds one JValue per parameter, in the order of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		/// <summary>
		/// Same lazy, static delegate caching as the more-info handler, but wrapping the
		/// watch-click callback.
		/// </summary>
		static Delegate GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same forwarding as the more-info callback: both arguments are wrapped without taking
			// ownership, then passed to the managed OnWatchButtonClick.
			Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1 = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWatchButtonClick (p0, p1);
		}

		IntPtr id_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		public unsafe void OnWatchButtonClick (string p0, Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			// Cached separately from the more-info ID, so each Java method is looked up at most
			// once per instance.
			if (id_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == IntPtr.Zero)
				id_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNIEnv.GetMethodID (class_ref, "onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_, __args);
			// Frees the string's local reference once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
