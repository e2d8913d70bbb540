/*
 * Wraps a Java InteractivePlayerButtonClickListener so managed code can call its
 * onInteractivePlayerButtonClicked, and also carries Java calls of that method over to a managed
 * implementation. Construction checks the handle against the interface and keeps a global
 * reference to the instance's concrete class. The outgoing call path looks up the method ID on
 * that class once, builds three JNI arguments and invokes it. The incoming path converts the two
 * Java strings and the ScreenMessageInfo peer into managed values without taking ownership of
 * their references.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", DoNotGenerateAcw=true)]
	internal class IInteractivePlayerButtonClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener {
		/// <summary>
		/// Global reference to the wrapped object's own class; it is created in the constructor,
		/// then deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", typeof (IInteractivePlayerButtonClickListenerInvoker));

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener> (handle, transfer);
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
			// IsInstanceOf against the interface class lets through any Java class that implements
			// the listener; anything else raises InvalidCastException naming the actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.InteractivePlayerButtonClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInteractivePlayerButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_Handler ()
		{
			// The marshalling delegate is built on the first request and stored in a static field,
			// so every later request returns the same instance.
			if (cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ == null)
				cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_);
			return cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
		}

		static void n_OnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interactivePlayerId, IntPtr native_interactivePlayerAccountKey, IntPtr native_source)
		{
			// DoNotTransfer is used on every conversion because the references belong to the
			// calling Java frame, so the managed side only reads them and never deletes them.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? interactivePlayerId = JNIEnv.GetString (native_interactivePlayerId, JniHandleOwnership.DoNotTransfer);
			string? interactivePlayerAccountKey = JNIEnv.GetString (native_interactivePlayerAccountKey, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? source = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo> (native_source, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullability warnings; a Java null in any argument still
			// arrives as null in the managed implementation.
			__this.OnInteractivePlayerButtonClicked (interactivePlayerId!, interactivePlayerAccountKey!, source!);
		}
#pragma warning restore 0169

		IntPtr id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
		public unsafe void OnInteractivePlayerButtonClicked (string? interactivePlayerId, string? interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? source)
		{
			// The method ID is fetched once per wrapper and cached in the field above; the name
			// and signature describe a void method taking two Strings and a ScreenMessageInfo.
			if (id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ == IntPtr.Zero)
				id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ = JNIEnv.GetMethodID (class_ref, "onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V");
			IntPtr native_interactivePlayerId = JNIEnv.NewString (interactivePlayerId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			// There are three stack-allocated slots, in the order of the Java signature; they live
			// only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_interactivePlayerId);
			__args [1] = new JValue (native_interactivePlayerAccountKey);
			// A null source is passed as a Java null; otherwise the peer's existing handle is
			// reused, so no new reference is made for it.
			__args [2] = new JValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_, __args);
			// Only the two strings created above are local references owned here; the source
			// handle belongs to its peer and is left alone.
			JNIEnv.DeleteLocalRef (native_interactivePlayerId);
			JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
		}

	}
}
