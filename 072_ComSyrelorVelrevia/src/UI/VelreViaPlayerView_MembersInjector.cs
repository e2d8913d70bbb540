/*
 * Wraps a Java class through JNI so managed code can build a Dagger members injector for
 * VelreViaPlayerView and call its static helpers that set single members on such a view. One
 * static XAPeerMembers table, _members, is shared by every property and method here, and all Java
 * class and method lookups go through it using name-plus-signature strings. Each call packs its
 * arguments into a stack-allocated JniArgumentValue array, turning a null managed object into a
 * zero handle, calls into Java, and then keeps the managed arguments reachable in a finally block.
 * The constructor and Create both take the same four providers, and InjectMembers later uses the
 * resulting injector to fill an existing view.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI {
	/// <summary>
	/// <para>public final class <java-name>com/syrelor/velrevia/ui/VelreViaPlayerView_MembersInjector</java-name></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/VelreViaPlayerView_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class VelreViaPlayerView_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {
		/// <summary>
		/// Returns the raw JNI class handle held by _members, the same value ThresholdClass
		/// reports.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the shared member table to the base Java.Lang.Object so its lookups target this
		/// Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class name string here must match the Java class exactly, since every method lookup
		/// in this file is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/ui/VelreViaPlayerView_MembersInjector", typeof (VelreViaPlayerView_MembersInjector));

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal VelreViaPlayerView_MembersInjector (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui']/class[@name='VelreViaPlayerView_MembersInjector']/constructor[@name='VelreViaPlayerView_MembersInjector' and count(parameter)=4 and parameter[1][@type='javax.inject.Provider'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
		unsafe public VelreViaPlayerView_MembersInjector (global::JavaX.Inject.IProvider? iconStorageProvider, global::JavaX.Inject.IProvider? viewRendererProvider, global::JavaX.Inject.IProvider? sourceMapperProvider, global::JavaX.Inject.IProvider? vmKeyProvider) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this object, so
			// creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Four slots, filled in the same order as the four Provider parameters in the JNI
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null provider is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((iconStorageProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) iconStorageProvider).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewRendererProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewRendererProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((sourceMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceMapperProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((vmKeyProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) vmKeyProvider).Handle);
				// Passing GetType lets a managed subclass get its own Java type rather than this
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// this wrapper owns the new local reference and is already attached when that
				// constructor executes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Only raw handles went to Java, so each provider is kept reachable until the call
				// has returned.
				global::System.GC.KeepAlive (iconStorageProvider);
				global::System.GC.KeepAlive (viewRendererProvider);
				global::System.GC.KeepAlive (sourceMapperProvider);
				global::System.GC.KeepAlive (vmKeyProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui']/class[@name='VelreViaPlayerView_MembersInjector']/method[@name='create' and count(parameter)=4 and parameter[1][@type='javax.inject.Provider'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register ("create", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		unsafe public static global::Dagger.IMembersInjector Create (global::JavaX.Inject.IProvider? iconStorageProvider, global::JavaX.Inject.IProvider? viewRendererProvider, global::JavaX.Inject.IProvider? sourceMapperProvider, global::JavaX.Inject.IProvider? vmKeyProvider)
		{
			// The id joins the Java method name with its JNI signature, which takes four Providers
			// and returns a dagger/MembersInjector.
			const string __id = "create.(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((iconStorageProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) iconStorageProvider).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewRendererProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewRendererProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((sourceMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceMapperProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((vmKeyProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) vmKeyProvider).Handle);
				// Called statically, so no instance of this wrapper is needed to get an injector.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is wrapped as IMembersInjector, and ownership of
				// that reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (iconStorageProvider);
				global::System.GC.KeepAlive (viewRendererProvider);
				global::System.GC.KeepAlive (sourceMapperProvider);
				global::System.GC.KeepAlive (vmKeyProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui']/class[@name='VelreViaPlayerView_MembersInjector']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.ui.VelreViaPlayerView']]"
		[global::Android.Runtime.Register ("injectMembers", "(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;)V", "")]
		unsafe public void InjectMembers (global::Java.Lang.Object? instance)
		{
			const string __id = "injectMembers.(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null instance reaches Java as null; nothing on the managed side checks that
				// the object really is a VelreViaPlayerView.
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) instance) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// This is dispatched virtually through this instance, so a Java subclass override
				// is honoured. The parameter is typed Java.Lang.Object only to satisfy the Dagger
				// interface, and the Java side expects an VelreViaPlayerView.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed instance alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (instance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui']/class[@name='VelreViaPlayerView_MembersInjector']/method[@name='injectSourceMapper' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.ui.VelreViaPlayerView'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("injectSourceMapper", "(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;Ljava/lang/Object;)V", "")]
		unsafe public static void InjectSourceMapper (global::Com.Syrelor.Velrevia.UI.VelreViaPlayerView? instance, global::Java.Lang.Object? sourceMapper)
		{
			// A static helper that sets one member on the given view; its Java signature takes
			// sourceMapper as a plain java.lang.Object.
			const string __id = "injectSourceMapper.(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) instance) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) sourceMapper) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceMapper).Handle);
				// Static dispatch, so the call targets this class's own injectSourceMapper
				// whatever the runtime type of the view.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both arguments were passed only as handles, so both are held until the call
				// returns.
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (sourceMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui']/class[@name='VelreViaPlayerView_MembersInjector']/method[@name='injectVmKey' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.ui.VelreViaPlayerView'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("injectVmKey", "(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;Ljava/lang/String;)V", "")]
		unsafe public static void InjectVmKey (global::Com.Syrelor.Velrevia.UI.VelreViaPlayerView? instance, string? vmKey)
		{
			// The signature takes a java.lang.String, so the managed string has to be converted
			// before the call.
			const string __id = "injectVmKey.(Lcom/syrelor/velrevia/ui/VelreViaPlayerView;Ljava/lang/String;)V";
			// The managed string is copied into a new Java string local reference before the try,
			// so the finally block can always release it.
			var native_vmKey = global::Android.Runtime.JNIEnv.NewString (vmKey);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) instance) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// The converted Java string handle is passed, not the managed string.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_vmKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the local reference made for vmKey so that repeated calls do not pile up
				// JNI local references; instance needs only KeepAlive because no new reference was
				// made for it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vmKey);
				global::System.GC.KeepAlive (instance);
			}
		}

	}
}
