/*
 * Wraps a Java object implementing the media-controls interface so managed code can drive its six
 * lifecycle steps, and supplies callbacks so Java can drive a managed implementation. Each step
 * has the same three pieces: a lazily built static delegate, a static n_ entry point that maps the
 * Java this-handle back to its managed object and calls the step, and an instance method that
 * looks up its Java method ID once against the cached runtime class and calls it. The constructor
 * sets class_ref before any step can run, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='MediaControls']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/MediaControls", DoNotGenerateAcw=true)]
	internal class IMediaControlsInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.IMediaControls {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/MediaControls", typeof (IMediaControlsInvoker));

		IntPtr class_ref;

		public static new global::Com.Fenviren.Dioptra.Core.IMediaControls GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs before this instance exists; it checks the handle against the
		/// interface class taken from _members.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.core.MediaControls"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first, then hands on to the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime class, not the interface class, is cached, so method IDs resolve against the
		/// actual implementation; the local reference is freed once the global copy exists.
		/// </summary>
		public IMediaControlsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCreate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, on first request, and hands back the cached one afterwards.
		/// </summary>
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnCreate);
			return cb_onCreate;
		}

		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			// The object is looked up as IMediaControls and used through ILifecycle, which
			// IMediaControls must extend for this assignment to compile; DoNotTransfer leaves the
			// Java caller owning the reference.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate ();
		}
#pragma warning restore 0169

		IntPtr id_onCreate;
		/// <summary>
		/// id_onCreate is per instance, so each wrapper does one GetMethodID lookup on its first
		/// call and reuses the ID afterwards.
		/// </summary>
		public unsafe void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCreate);
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the onCreate handler, for onDestroy.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Dispatches the Java onDestroy call to the managed object's OnDestroy.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		/// <summary>
		/// Signature ()V means no arguments and no result, so CallVoidMethod takes only the object
		/// handle and the ID.
		/// </summary>
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's onPause call to the managed OnPause of the object behind native__this.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		/// <summary>
		/// Resolves onPause once per wrapper, then calls it on the wrapped Java object.
		/// </summary>
		public unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPause);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's onResume call to the managed OnResume.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		/// <summary>
		/// Same once-per-wrapper ID lookup as the other steps, for onResume.
		/// </summary>
		public unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResume);
		}

		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's onStart call to the managed OnStart.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		IntPtr id_onStart;
		/// <summary>
		/// Looks up onStart against class_ref on first use, then calls it with no arguments.
		/// </summary>
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStart);
		}

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's onStop call to the managed OnStop.
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControls> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		IntPtr id_onStop;
		/// <summary>
		/// Looks up onStop against class_ref on first use, then calls it with no arguments.
		/// </summary>
		public unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStop);
		}

	}
}
