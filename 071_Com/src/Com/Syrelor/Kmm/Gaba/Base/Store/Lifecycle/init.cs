/*
 * Provides the managed proxies used when a Java object that implements GabaLifecycle or
 * LifecycleUiState reaches .NET without a dedicated wrapper. The two invoker classes have the same
 * structure. Each constructor checks the handle against its Java interface and keeps a global
 * reference to the object's runtime class. OnAppear and OnDisappear look up their method IDs on
 * that class on first use and then call through JNI. In the other direction, the static n_
 * handlers let Java call a managed implementation, and the Get...Handler methods build and cache
 * those delegates. Dispose releases the class reference before the base object is torn down.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/interface[@name='GabaLifecycle']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/lifecycle/GabaLifecycle", DoNotGenerateAcw=true)]
	internal partial class IGabaLifecycleInvoker : global::Java.Lang.Object, IGabaLifecycle {

		/// <summary>
		/// This table is keyed on the Java interface name, not on the object's class. The
		/// java_class_ref derived from it is what Validate tests instances against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/kmm/gaba/base/store/lifecycle/GabaLifecycle", typeof (IGabaLifecycleInvoker));

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Returns the per-instance runtime class kept in class_ref, unlike java_class_ref,
			// which refers to the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface; transfer decides
		/// whether the caller's reference is taken over.
		/// </summary>
		public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, before any wrapping happens. An object
		/// that does not implement GabaLifecycle throws InvalidCastException, and the message names
		/// both Java types.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.kmm.gaba.base.store.lifecycle.GabaLifecycle"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted once and then zeroed, so a repeated Dispose skips
			// DeleteGlobalRef and only reaches the base call.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		nint class_ref;

		public IGabaLifecycleInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for class_ref, and the local one is
			// deleted at once.
			var id = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (id);
		}

		/// <summary>
		/// Static delegate shared by every instance, built on the first request and reused
		/// afterwards.
		/// </summary>
		static global::System.Delegate? cb_onAppear;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnAppear through JNINativeWrapper so the runtime can register it as the native
		/// side of onAppear. The null check makes later requests return the same delegate.
		/// </summary>
		static global::System.Delegate GetOnAppearHandler ()
		{
			if (cb_onAppear == null)
				cb_onAppear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppear);
			return cb_onAppear;
		}

		/// <summary>
		/// Called from Java. It finds the managed object for native__this without taking ownership
		/// of that reference, then calls OnAppear on it.
		/// </summary>
		static void n_OnAppear (nint jnienv, nint native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnAppear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID stays zero until the first OnAppear call fills it in. A JNI method ID
		/// stays valid while its class is loaded, and the global class_ref keeps the class loaded.
		/// </summary>
		nint id_onAppear;
		public unsafe void OnAppear ()
		{
			if (id_onAppear == IntPtr.Zero)
				id_onAppear = JNIEnv.GetMethodID (class_ref, "onAppear", "()V");
			// Handle is this wrapper's own reference to the Java object, and the call takes no
			// arguments.
			JNIEnv.CallVoidMethod (Handle, id_onAppear);
		}

		/// <summary>
		/// Cached delegate for onDisappear, filled in by GetOnDisappearHandler on first request.
		/// </summary>
		static global::System.Delegate? cb_onDisappear;
#pragma warning disable 0169
		static global::System.Delegate GetOnDisappearHandler ()
		{
			if (cb_onDisappear == null)
				cb_onDisappear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisappear);
			return cb_onDisappear;
		}

		/// <summary>
		/// Same entry path as n_OnAppear, forwarding to OnDisappear on the managed object.
		/// </summary>
		static void n_OnDisappear (nint jnienv, nint native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnDisappear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up lazily on class_ref, separately from id_onAppear.
		/// </summary>
		nint id_onDisappear;
		public unsafe void OnDisappear ()
		{
			if (id_onDisappear == IntPtr.Zero)
				id_onDisappear = JNIEnv.GetMethodID (class_ref, "onDisappear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDisappear);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/interface[@name='LifecycleUiState']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/lifecycle/LifecycleUiState", DoNotGenerateAcw=true)]
	internal partial class ILifecycleUiStateInvoker : global::Java.Lang.Object, ILifecycleUiState {

		/// <summary>
		/// Keyed on the LifecycleUiState interface. Validate below uses it to reject objects that
		/// do not implement that interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/kmm/gaba/base/store/lifecycle/LifecycleUiState", typeof (ILifecycleUiStateInvoker));

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// The object's runtime class from class_ref, not the interface reference.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor keeps the handle; a mismatched object throws instead
		/// of being wrapped.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.kmm.gaba.base.store.lifecycle.LifecycleUiState"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		nint class_ref;

		public ILifecycleUiStateInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the temporary class reference to a global one so that the lazy method-ID
			// lookups can still use it in later calls.
			var id = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (id);
		}

		static global::System.Delegate? cb_onAppear;
#pragma warning disable 0169
		static global::System.Delegate GetOnAppearHandler ()
		{
			// Created once and then returned unchanged on every call.
			if (cb_onAppear == null)
				cb_onAppear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppear);
			return cb_onAppear;
		}

		static void n_OnAppear (nint jnienv, nint native__this)
		{
			// Does not take ownership of native__this, which remains the caller's reference.
			global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnAppear ();
		}
#pragma warning restore 0169

		nint id_onAppear;
		public unsafe void OnAppear ()
		{
			// The lookup happens only on the first call; afterwards the stored ID is reused.
			if (id_onAppear == IntPtr.Zero)
				id_onAppear = JNIEnv.GetMethodID (class_ref, "onAppear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAppear);
		}

		static global::System.Delegate? cb_onDisappear;
#pragma warning disable 0169
		static global::System.Delegate GetOnDisappearHandler ()
		{
			// Builds the onDisappear delegate lazily, like the onAppear one.
			if (cb_onDisappear == null)
				cb_onDisappear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisappear);
			return cb_onDisappear;
		}

		static void n_OnDisappear (nint jnienv, nint native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnDisappear ();
		}
#pragma warning restore 0169

		nint id_onDisappear;
		public unsafe void OnDisappear ()
		{
			// Method lookup on the runtime class, done once per instance.
			if (id_onDisappear == IntPtr.Zero)
				id_onDisappear = JNIEnv.GetMethodID (class_ref, "onDisappear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDisappear);
		}
	}
}

#pragma warning restore 1591
