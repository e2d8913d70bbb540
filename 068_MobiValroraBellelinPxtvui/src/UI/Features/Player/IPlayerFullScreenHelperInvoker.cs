/*
 * Wraps a Java PlayerFullScreenHelper so managed code can query and change its full-screen state
 * through JNI, and gives Java static entry points into a managed implementation. IsFullScreen
 * reads a boolean back from Java, EnterFullScreen and EnterSmallScreen take no arguments, and
 * UpdateFullScreenControlsVisibility passes one boolean. The constructor validates the handle and
 * pins the object's runtime class as a global reference. Each method ID is resolved against that
 * class on first use and cached in its id_ field, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerFullScreenHelper", DoNotGenerateAcw=true)]
	internal class IPlayerFullScreenHelperInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper {
		/// <summary>
		/// Ties this wrapper to the Java interface name. java_class_ref comes from here and is used
		/// only to type-check handles in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerFullScreenHelper", typeof (IPlayerFullScreenHelperInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Method lookups and ThresholdClass use class_ref, the instance's concrete class, rather
		/// than the interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the object does not implement the interface, before
			// the base constructor keeps the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerFullScreenHelper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it keeps a second Dispose from freeing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerFullScreenHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame. It is
			// promoted to a global reference that lives until Dispose, and the local copy is then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isFullScreen;
#pragma warning disable 0169
		static Delegate GetIsFullScreenHandler ()
		{
			// Func<IntPtr, IntPtr, bool> matches a Java method that returns a boolean, so the
			// value of the managed IsFullScreen goes back to the Java caller.
			if (cb_isFullScreen == null)
				cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_isFullScreen;
		}

		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java reference owned by the caller. The managed peer is
			// found or created for native__this, and its property is read.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFullScreen;
		}
#pragma warning restore 0169

		IntPtr id_isFullScreen;
		public bool IsFullScreen {
			get {
				// ()Z is a no-argument method that returns a boolean. The ID is looked up once,
				// and CallBooleanMethod converts the Java result to bool.
				if (id_isFullScreen == IntPtr.Zero)
					id_isFullScreen = JNIEnv.GetMethodID (class_ref, "isFullScreen", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFullScreen);
			}
		}

		static Delegate? cb_enterFullScreen;
#pragma warning disable 0169
		static Delegate GetEnterFullScreenHandler ()
		{
			if (cb_enterFullScreen == null)
				cb_enterFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterFullScreen);
			return cb_enterFullScreen;
		}

		static void n_EnterFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnterFullScreen ();
		}
#pragma warning restore 0169

		IntPtr id_enterFullScreen;
		public void EnterFullScreen ()
		{
			// A zero ID means the method is not yet resolved. After the first call, the cached ID
			// skips the name and signature lookup.
			if (id_enterFullScreen == IntPtr.Zero)
				id_enterFullScreen = JNIEnv.GetMethodID (class_ref, "enterFullScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_enterFullScreen);
		}

		static Delegate? cb_enterSmallScreen;
#pragma warning disable 0169
		static Delegate GetEnterSmallScreenHandler ()
		{
			if (cb_enterSmallScreen == null)
				cb_enterSmallScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterSmallScreen);
			return cb_enterSmallScreen;
		}

		static void n_EnterSmallScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnterSmallScreen ();
		}
#pragma warning restore 0169

		IntPtr id_enterSmallScreen;
		public void EnterSmallScreen ()
		{
			if (id_enterSmallScreen == IntPtr.Zero)
				id_enterSmallScreen = JNIEnv.GetMethodID (class_ref, "enterSmallScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_enterSmallScreen);
		}

		static Delegate? cb_updateFullScreenControlsVisibility_Z;
#pragma warning disable 0169
		static Delegate GetUpdateFullScreenControlsVisibility_ZHandler ()
		{
			if (cb_updateFullScreenControlsVisibility_Z == null)
				cb_updateFullScreenControlsVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateFullScreenControlsVisibility_Z);
			return cb_updateFullScreenControlsVisibility_Z;
		}

		static void n_UpdateFullScreenControlsVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFullScreenControlsVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateFullScreenControlsVisibility_Z;
		public unsafe void UpdateFullScreenControlsVisibility (bool p0)
		{
			// (Z)V takes one boolean and returns void. The value is placed in a single
			// stack-allocated JValue slot, because JNI expects an argument array.
			if (id_updateFullScreenControlsVisibility_Z == IntPtr.Zero)
				id_updateFullScreenControlsVisibility_Z = JNIEnv.GetMethodID (class_ref, "updateFullScreenControlsVisibility", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateFullScreenControlsVisibility_Z, __args);
		}

	}
}
