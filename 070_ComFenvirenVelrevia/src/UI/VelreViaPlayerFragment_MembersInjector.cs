/*
 * Wraps a Java Dagger members injector for VelreViaPlayerFragment. An injector can be obtained in
 * two ways: the public constructor builds one directly from four javax.inject providers, and the
 * static Create asks Java to build one and returns it as Dagger's IMembersInjector. Calling
 * InjectMembers on such an injector hands a fragment to the Java implementation. The four static
 * Inject methods each forward one fragment and one dependency to the Java static method with the
 * same JNI name, so they need no injector instance. Every method passes managed peers by their JNI
 * handles, sends null as Java null, and keeps its arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Dagger;
using Java.Interop;
namespace Com.Fenviren.Velrevia.UI {
	/// <summary>
	/// Bound to the Java class of this JNI name; no Java-side wrapper is produced for it, so the
	/// Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/VelreViaPlayerFragment_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class VelreViaPlayerFragment_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {

		/// <summary>
		/// Implements the IMembersInjector member that takes Java.Lang.Object by casting to
		/// VelreViaPlayerFragment. An argument of another type throws InvalidCastException before
		/// any Java call, while null passes the cast and reaches Java as null.
		/// </summary>
		public void InjectMembers (global::Java.Lang.Object p0)
		{
			InjectMembers ((global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment) p0);
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists.
		/// </summary>
		internal VelreViaPlayerFragment_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("injectMembers", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;)V", "")]
		public unsafe void InjectMembers (global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment instance)
		{
			const string __id = "injectMembers.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// The abstract-method call dispatches through the Java object, so whichever Java
				// implementation that object carries is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (instance);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='VelreViaPlayerFragment_MembersInjector']/constructor[@name='VelreViaPlayerFragment_MembersInjector' and count(parameter)=4 and parameter[1][@type='javax.inject.Provider'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider']]"
		[Register (".ctor", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
		public unsafe VelreViaPlayerFragment_MembersInjector (global::JavaX.Inject.IProvider iconStorageProvider, global::JavaX.Inject.IProvider orientationManagerProvider, global::JavaX.Inject.IProvider viewRendererProvider, global::JavaX.Inject.IProvider analyticsProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The four Provider parameters are passed in the order listed here: icon storage,
			// orientation manager, view renderer, then analytics. The argument slots below must
			// keep that order.
			const string __id = "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V";

			// Skips construction when the peer is already bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each provider must be a Java peer so that the cast to Java.Lang.Object can
				// supply its handle; a null provider becomes Java null.
				__args [0] = new JniArgumentValue ((iconStorageProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconStorageProvider).Handle);
				__args [1] = new JniArgumentValue ((orientationManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationManagerProvider).Handle);
				__args [2] = new JniArgumentValue ((viewRendererProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewRendererProvider).Handle);
				__args [3] = new JniArgumentValue ((analyticsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsProvider).Handle);
				// Allocates the Java object. FinishCreateInstance below then runs the
				// four-argument constructor with the same argument block.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These run even if construction throws, keeping each provider reachable until
				// Java has received its handle.
				GC.KeepAlive (iconStorageProvider);
				GC.KeepAlive (orientationManagerProvider);
				GC.KeepAlive (viewRendererProvider);
				GC.KeepAlive (analyticsProvider);
			}
		}

		[Register ("create", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		public static unsafe global::Dagger.IMembersInjector Create (global::JavaX.Inject.IProvider iconStorageProvider, global::JavaX.Inject.IProvider orientationManagerProvider, global::JavaX.Inject.IProvider viewRendererProvider, global::JavaX.Inject.IProvider analyticsProvider)
		{
			// Create is a Java static factory that takes the same four providers in the same order
			// as the constructor.
			const string __id = "create.(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((iconStorageProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconStorageProvider).Handle);
				__args [1] = new JniArgumentValue ((orientationManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationManagerProvider).Handle);
				__args [2] = new JniArgumentValue ((viewRendererProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewRendererProvider).Handle);
				__args [3] = new JniArgumentValue ((analyticsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsProvider).Handle);
				// The static call needs no instance; _members resolves the method ID on the Java
				// class itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is wrapped and taken over as IMembersInjector. The
				// concrete managed type of the result depends on how the runtime maps that Java
				// object, so callers should rely only on the interface.
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (iconStorageProvider);
				GC.KeepAlive (orientationManagerProvider);
				GC.KeepAlive (viewRendererProvider);
				GC.KeepAlive (analyticsProvider);
			}
		}

		/// <param name="instance">a <see cref="T:Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment" />.</param>
		/// <param name="analytics">a <see cref="T:Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics" />.</param>
		[Register ("injectAnalytics", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", "")]
		public static unsafe void InjectAnalytics (global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment instance, global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics analytics)
		{
			// The Java signature names the analytics class VelreViaAnalytics, while the managed
			// parameter is the IVelreViaAnalytics interface; whatever is passed must still be a
			// Java peer.
			const string __id = "injectAnalytics.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				// The fragment and the analytics object are passed together to one Java static
				// call; argument order follows the signature, with the fragment first.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (instance);
				GC.KeepAlive (analytics);
			}
		}

		/// <param name="instance">a <see cref="T:Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment" />.</param>
		/// <param name="iconStorage">a <see cref="T:Com.Fenviren.Velrevia.Mediacontroller.IIconStorage" />.</param>
		[Register ("injectIconStorage", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/mediacontroller/IconStorage;)V", "")]
		public static unsafe void InjectIconStorage (global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment instance, global::Com.Fenviren.Velrevia.Mediacontroller.IIconStorage iconStorage)
		{
			// Same pattern as InjectAnalytics: the fragment goes first, then the icon storage
			// peer, which is sent as its JNI handle.
			const string __id = "injectIconStorage.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/mediacontroller/IconStorage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((iconStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconStorage).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (instance);
				GC.KeepAlive (iconStorage);
			}
		}

		/// <param name="instance">a <see cref="T:Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment" />.</param>
		/// <param name="orientationManager">a <see cref="T:Com.Fenviren.Velrevia.PlayerOrientationManager" />.</param>
		[Register ("injectOrientationManager", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/PlayerOrientationManager;)V", "")]
		public static unsafe void InjectOrientationManager (global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment instance, global::Com.Fenviren.Velrevia.PlayerOrientationManager orientationManager)
		{
			// The orientation manager is a concrete class here rather than an interface, and it is
			// passed by its handle in the same way.
			const string __id = "injectOrientationManager.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/PlayerOrientationManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((orientationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientationManager).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (instance);
				GC.KeepAlive (orientationManager);
			}
		}

		/// <param name="instance">a <see cref="T:Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment" />.</param>
		/// <param name="viewRenderer">a <see cref="T:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer" />.</param>
		[Register ("injectViewRenderer", "(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;)V", "")]
		public static unsafe void InjectViewRenderer (global::Com.Fenviren.Velrevia.UI.VelreViaPlayerFragment instance, global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer viewRenderer)
		{
			// Same pattern for the view renderer, whose Java type sits in the ui/util/viewrenderer
			// package.
			const string __id = "injectViewRenderer.(Lcom/fenviren/velrevia/ui/VelreViaPlayerFragment;Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((viewRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewRenderer).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// These run even if the Java call throws, keeping both peers reachable until it
				// returns.
				GC.KeepAlive (instance);
				GC.KeepAlive (viewRenderer);
			}
		}
		/// <summary>
		/// The table shared by all injector instances and by the static methods. It caches the Java
		/// class reference and the method IDs keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/VelreViaPlayerFragment_MembersInjector", typeof (VelreViaPlayerFragment_MembersInjector));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java injector class, for other code in this assembly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object resolve members through this class's table.
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			// The Java class that marks this binding, used together with ThresholdType when the
			// base class dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
