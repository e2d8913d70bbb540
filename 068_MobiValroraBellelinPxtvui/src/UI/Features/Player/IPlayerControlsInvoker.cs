/*
 * Lets managed code call a Java object that implements PlayerControls, and lets Java calls reach a
 * managed implementation of the same interface. The constructor checks the handle's Java type,
 * then keeps a global reference to the object's runtime class. Each method ID is looked up against
 * that class on first use and cached, and Dispose releases the reference. n_SetIsFullScreen_Z runs
 * the other way: it finds the managed peer for a Java handle and calls its SetIsFullScreen.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControls", DoNotGenerateAcw=true)]
	internal class IPlayerControlsInvoker : global::Java.Lang.Object, IPlayerControls {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControls", typeof (IPlayerControlsInvoker));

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

		IntPtr class_ref;

		public static IPlayerControls? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayerControls> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails at once with
		/// InvalidCastException naming its actual class, instead of yielding a wrapper whose later
		/// calls would fail.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerControls"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerControlsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for the wrapper's lifetime and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setIsFullScreen_Z;
#pragma warning disable 0169
		static Delegate GetSetIsFullScreen_ZHandler ()
		{
			if (cb_setIsFullScreen_Z == null)
				cb_setIsFullScreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsFullScreen_Z);
			return cb_setIsFullScreen_Z;
		}

		static void n_SetIsFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IPlayerControls __this = global::Java.Lang.Object.GetObject<IPlayerControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIsFullScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIsFullScreen_Z;
		public unsafe void SetIsFullScreen (bool p0)
		{
			// The JNI signature (Z)V means one boolean argument and a void return. A zero ID marks
			// the lookup as not yet done.
			if (id_setIsFullScreen_Z == IntPtr.Zero)
				id_setIsFullScreen_Z = JNIEnv.GetMethodID (class_ref, "setIsFullScreen", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIsFullScreen_Z, __args);
		}

	}
}
