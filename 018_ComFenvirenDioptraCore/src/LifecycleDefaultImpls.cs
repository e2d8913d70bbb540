/*
 * Binds a Java Lifecycle interface with six callbacks (create, start, resume, pause, stop,
 * destroy) in two directions. LifecycleDefaultImpls exposes the static methods of the Java
 * Lifecycle$DefaultImpls class. Each of these takes the Lifecycle object as an explicit argument
 * and runs the Java-side default body. ILifecycleInvoker wraps a Java object that implements
 * Lifecycle so managed code can call it: its constructor checks the object's class and keeps a
 * global reference to it, and each method ID is looked up on first use. The n_ methods go the
 * other way, turning a call from Java into a call on the managed ILifecycle bound to the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <java-name>com/fenviren/dioptra/core/Lifecycle$DefaultImpls</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/Lifecycle$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class LifecycleDefaultImpls : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The $ in the Java name selects the nested DefaultImpls class, not the Lifecycle
		/// interface itself.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/Lifecycle$DefaultImpls", typeof (LifecycleDefaultImpls));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference to the nested class; nothing is created.
		/// </summary>
		internal LifecycleDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onCreate", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnCreate (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null _this is passed to Java as a null reference. A non-null _this must be a
				// Java.Lang.Object, otherwise the cast throws InvalidCastException before any JNI
				// call.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// This is a static call, so the object is the explicit argument and not a
				// receiver.
				_members.StaticMethods.InvokeVoidMethod ("onCreate.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				// Keeps _this reachable until the Java call returns, so its handle stays valid for
				// the whole call.
				global::System.GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onDestroy", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnDestroy (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same null and cast handling as OnCreate, sent to the static onDestroy.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onDestroy.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onPause", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnPause (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same marshalling as OnCreate, for the static onPause default body.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onPause.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onResume", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnResume (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same marshalling as OnCreate, for the static onResume default body.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onResume.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onStart", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnStart (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same marshalling as OnCreate, for the static onStart default body.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onStart.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Lifecycle.DefaultImpls']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Lifecycle']]"
		[Register ("onStop", "(Lcom/fenviren/dioptra/core/Lifecycle;)V", "")]
		public static unsafe void OnStop (global::Com.Fenviren.Dioptra.Core.ILifecycle _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same marshalling as OnCreate, for the static onStop default body.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onStop.(Lcom/fenviren/dioptra/core/Lifecycle;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']"
	[Register ("com/fenviren/dioptra/core/Lifecycle", DoNotGenerateAcw=true)]
	internal class ILifecycleInvoker : global::Java.Lang.Object, ILifecycle {

		/// <summary>
		/// This is the class handle of the Lifecycle interface, used only to check incoming
		/// handles. It is separate from the per-instance class_ref, which holds the concrete class.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/Lifecycle", typeof (ILifecycleInvoker));

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type is
		/// rejected before this wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names both the actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.core.Lifecycle"));
			return handle;
		}
		/// <summary>
		/// Frees the global class reference before base disposal. Setting it to zero makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolves a handle to an ILifecycle through the runtime's usual object lookup. transfer
		/// decides who owns the handle afterwards.
		/// </summary>
		public static new ILifecycle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILifecycle> (handle, transfer);
		}

		/// <summary>
		/// Holds a global reference to the wrapped object's concrete class. It is used for method
		/// ID lookups and as ThresholdClass, and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle is already set by the base constructor when this body runs, so its class can be
		/// read here.
		/// </summary>
		public ILifecycleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference stops being valid once the native frame returns. Promoting it to a
			// global reference keeps class_ref usable across calls, and the local copy is freed at
			// once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ delegate is static and shared by all invokers. Each id_ field belongs to one
		/// instance because it is resolved against that instance's class_ref.
		/// </summary>
		static Delegate cb_onCreate;
		IntPtr id_onCreate;
		static Delegate cb_onDestroy;
		IntPtr id_onDestroy;
		static Delegate cb_onPause;
		IntPtr id_onPause;
		static Delegate cb_onResume;
		IntPtr id_onResume;
		static Delegate cb_onStart;
		IntPtr id_onStart;
		static Delegate cb_onStop;
		IntPtr id_onStop;

		/// <summary>
		/// Creates the native-callable delegate the first time it is asked for. The static field
		/// keeps it reachable for later calls from Java.
		/// </summary>
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference belongs to the calling JNI frame. The call
		/// then goes to the managed ILifecycle bound to that handle.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate ();
		}

		public void OnCreate ()
		{
			// A zero ID means onCreate has not been resolved for this instance yet. The first call
			// looks it up with descriptor ()V and later calls reuse it.
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			// CallVoidMethod dispatches virtually, so the Java object's own onCreate
			// implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCreate);
		}

		static Delegate GetOnDestroyHandler ()
		{
			// The same lazy creation as GetOnCreateHandler, for onDestroy.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java onDestroy call to the managed object bound to the handle.
			__this.OnDestroy ();
		}

		public void OnDestroy ()
		{
			// Resolves and caches the onDestroy ID on the first call for this instance.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		static Delegate GetOnPauseHandler ()
		{
			// The same lazy creation as GetOnCreateHandler, for onPause.
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java onPause call to the managed object.
			__this.OnPause ();
		}

		public void OnPause ()
		{
			// Resolves and caches the onPause ID on the first call for this instance.
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		static Delegate GetOnResumeHandler ()
		{
			// The same lazy creation as GetOnCreateHandler, for onResume.
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java onResume call to the managed object.
			__this.OnResume ();
		}

		public void OnResume ()
		{
			// Resolves and caches the onResume ID on the first call for this instance.
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}

		static Delegate GetOnStartHandler ()
		{
			// The same lazy creation as GetOnCreateHandler, for onStart.
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java onStart call to the managed object.
			__this.OnStart ();
		}

		public void OnStart ()
		{
			// Resolves and caches the onStart ID on the first call for this instance.
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStart);
		}

		static Delegate GetOnStopHandler ()
		{
			// The same lazy creation as GetOnCreateHandler, for onStop.
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Core.ILifecycle __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ILifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java onStop call to the managed object.
			__this.OnStop ();
		}

		public void OnStop ()
		{
			// Resolves and caches the onStop ID on the first call for this instance.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			// Calls the Java object's onStop through the cached method ID.
			JNIEnv.CallVoidMethod  (Handle, id_onStop);
		}

	}
}
