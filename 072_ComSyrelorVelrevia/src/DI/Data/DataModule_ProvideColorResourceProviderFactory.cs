/*
 * Lets .NET code create and call a Java factory through JNI. A wrapper comes either from the
 * public constructor, which builds a new Java object around a module, or from Create, which wraps
 * the object that the Java create method returns. Get asks the wrapped Java factory for its
 * product. The static ProvideColorResourceProvider calls Java directly with a caller-chosen
 * instance. Every member goes through the one static _members table, so all instances resolve
 * methods against the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideColorResourceProviderFactory']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/di/data/DataModule_ProvideColorResourceProviderFactory", DoNotGenerateAcw=true)]
	public sealed class DataModule_ProvideColorResourceProviderFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
		/// <summary>
		/// Binds this wrapper to its Java class by JNI name. Each call below looks up its method
		/// with a "name.signature" key, and that key must match the Java declaration exactly or the
		/// lookup fails when the call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideColorResourceProviderFactory", typeof (DataModule_ProvideColorResourceProviderFactory));

		/// <summary>
		/// Raw JNI class handle, read from the same _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class itself to the Java.Lang.Object base: its JNI
		/// class here and its managed type below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. GetObject in Create relies on this constructor
		/// shape to build the managed peer.
		/// </summary>
		internal DataModule_ProvideColorResourceProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideColorResourceProviderFactory']/constructor[@name='DataModule_ProvideColorResourceProviderFactory' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe DataModule_ProvideColorResourceProviderFactory (global::Java.Lang.Object module) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so a second
			// one must not be constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null module is not rejected here; it reaches Java as a null reference.
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				// Construction takes three steps: StartCreateInstance yields a local reference,
				// SetHandle makes this wrapper own it, and FinishCreateInstance completes
				// construction against the bound wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the module wrapper reachable until the JNI call returns, so its handle is
				// not released while Java still uses it.
				global::System.GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideColorResourceProviderFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideColorResourceProviderFactory;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideColorResourceProviderFactory Create (global::Java.Lang.Object module)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideColorResourceProviderFactory;", __args);
				// TransferLocalRef hands the local reference from the static create call to the
				// returned wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideColorResourceProviderFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideColorResourceProviderFactory']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;", "")]
		public unsafe global::Java.Lang.Object? Get ()
		{
			// The result is typed only as Java.Lang.Object, so a caller who needs the color
			// resource provider must convert it, for example with JavaCast.
			const string __id = "get.()Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;";
			try {
				// The call is dispatched virtually, so the Java object's own get implementation
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideColorResourceProviderFactory']/method[@name='provideColorResourceProvider' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("provideColorResourceProvider", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider ProvideColorResourceProvider (global::Java.Lang.Object? instance)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// Needs no factory instance: the given instance becomes the first Java argument,
				// and the result is wrapped as the IColorResourceProvider interface.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("provideColorResourceProvider.(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

	}
}
