/*
 * Wraps any Java object that implements the FragmentStack interface, so managed code can call its
 * pop and push methods through IFragmentStack. The constructor checks that the handle really is a
 * FragmentStack, then keeps a global reference to the object's own runtime class. Method ids for
 * pop and push are looked up on that class on first use and cached per instance. Dispose releases
 * that global reference, and the static n_ callbacks let Java reach a managed IFragmentStack
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	// IFragmentStack: the 148 copy (148 UI/Features/Bottomnavigation/IFragmentStack.cs, same members) is built; only its invoker stands here.

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentStack", DoNotGenerateAcw=true)]
	internal class IFragmentStackInvoker : global::Java.Lang.Object, IFragmentStack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentStack", typeof (IFragmentStackInvoker));

		/// <summary>
		/// Handle of the FragmentStack interface class itself, used only to type-check incoming
		/// objects; it is not the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the class bindings, this reports the wrapped object's concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor and
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the object typed as IFragmentStack, so callers get interface access to any
		/// handle.
		/// </summary>
		public static new IFragmentStack GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFragmentStack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles that do not implement FragmentStack, naming the actual Java class in
			// the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation.FragmentStack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once and zeroes it, so a repeated Dispose does not
			// delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a wrong type throws
		/// before this wrapper takes it.
		/// </summary>
		public IFragmentStackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference; it is promoted to a global one that lives as
			// long as this wrapper, and the local reference is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_pop;
#pragma warning disable 0169
		static Delegate GetPopHandler ()
		{
			if (cb_pop == null)
				cb_pop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pop);
			return cb_pop;
		}

		static void n_Pop (IntPtr jnienv, IntPtr native__this)
		{
			IFragmentStack __this = global::Java.Lang.Object.GetObject<IFragmentStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved; the id is looked up on the concrete class at the first Pop
		/// and reused afterwards.
		/// </summary>
		IntPtr id_pop;
		public unsafe void Pop ()
		{
			if (id_pop == IntPtr.Zero)
				id_pop = JNIEnv.GetMethodID (class_ref, "pop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_pop);
		}

		static Delegate cb_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPush_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler ()
		{
			if (cb_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_ == null)
				cb_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Push_Landroidx_fragment_app_Fragment_Ljava_lang_String_);
			return cb_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
		}

		static void n_Push_Landroidx_fragment_app_Fragment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IFragmentStack __this = global::Java.Lang.Object.GetObject<IFragmentStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.Fragment p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Push (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
		public unsafe void Push (global::AndroidX.Fragment.App.Fragment p0, string p1)
		{
			if (id_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_ == IntPtr.Zero)
				id_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "push", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V");
			// The tag string's local reference exists only for this call and is deleted right
			// after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_push_Landroidx_fragment_app_Fragment_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
