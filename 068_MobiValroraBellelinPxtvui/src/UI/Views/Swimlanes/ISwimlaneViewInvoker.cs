/*
 * Wraps a Java object that implements SwimlaneView, so managed code can call its setSwimlaneObject
 * with a Context and a Swimlane. The constructor first checks the handle against the registered
 * interface and then holds a global reference to the object's class until Dispose. The method ID
 * is looked up on the first call and cached. The static n_ callback handles calls in the other
 * direction, from Java into the managed implementation.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneView", DoNotGenerateAcw=true)]
	internal class ISwimlaneViewInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneView {
		/// <summary>
		/// These peer members are shared by every instance and tied to the SwimlaneView Java name,
		/// which the Validate check relies on.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneView", typeof (ISwimlaneViewInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneView> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, with the actual Java class name, when the handle is not a
		/// SwimlaneView. This stops construction before the class reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneView"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so a repeated Dispose does nothing more
		/// before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference becomes a global reference so it outlives the current JNI
		/// frame, and then the local reference is released.
		/// </summary>
		public ISwimlaneViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		public unsafe void SetSwimlaneObject (global::Android.Content.Context p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane p1)
		{
			// Looked up by name and exact signature only while the cached ID is still zero, then
			// reused.
			if (id_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == IntPtr.Zero)
				id_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNIEnv.GetMethodID (class_ref, "setSwimlaneObject", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V");
			// The arguments follow the Java order, Context first and Swimlane second. Both are
			// existing Java objects, so no local references are created here and none need to be
			// freed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_, __args);
		}

		static Delegate cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate once, on first request, and keeps it in the static
		/// field for every later request.
		/// </summary>
		static Delegate GetSetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
		{
			if (cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
				cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
			return cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		}

		/// <summary>
		/// Wraps the incoming handles with DoNotTransfer, so the references stay owned by the Java
		/// caller, and then calls SetSwimlaneObject on the managed object behind native__this.
		/// </summary>
		static void n_SetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSwimlaneObject (p0, p1);
		}
#pragma warning restore 0169
	}
}
