/*
 * Exposes a Java factory for image resource providers to .NET over JNI. A wrapper is made either
 * with the public constructor, which creates a new Java object from a module, or with Create,
 * which wraps the one returned by the Java create method. Get returns the factory's product as a
 * plain Java object. ProvideImageResourceProvider skips the factory object entirely and calls the
 * Java static method with an instance. All lookups share the static _members table for this Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideImageResourceProviderFactory']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/di/data/DataModule_ProvideImageResourceProviderFactory", DoNotGenerateAcw=true)]
	public sealed class DataModule_ProvideImageResourceProviderFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
		/// <summary>
		/// Holds the JNI class name used for every method lookup. Keys of the form "name.signature"
		/// below must match the Java methods exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideImageResourceProviderFactory", typeof (DataModule_ProvideImageResourceProviderFactory));

		/// <summary>
		/// JNI class handle of the bound Java class.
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
		/// Tells the Java.Lang.Object base that the threshold class is this class itself;
		/// ThresholdType below gives the matching managed type.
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
		/// Used when the runtime wraps an existing Java reference, as GetObject does for the result
		/// of Create. The transfer value decides whether the handle is adopted or only borrowed.
		/// </summary>
		internal DataModule_ProvideImageResourceProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideImageResourceProviderFactory']/constructor[@name='DataModule_ProvideImageResourceProviderFactory' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe DataModule_ProvideImageResourceProviderFactory (global::Java.Lang.Object module) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so no duplicate is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null module becomes IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				// SetHandle must run between StartCreateInstance and FinishCreateInstance, because
				// FinishCreateInstance works on this wrapper's bound reference.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Prevents the module wrapper from being collected before Java has finished with
				// its handle.
				global::System.GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideImageResourceProviderFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideImageResourceProviderFactory;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideImageResourceProviderFactory Create (global::Java.Lang.Object module)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideImageResourceProviderFactory;", __args);
				// The local reference returned by Java is adopted by the new wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideImageResourceProviderFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideImageResourceProviderFactory']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;", "")]
		public unsafe global::Java.Lang.Object? Get ()
		{
			// Maps to the Java get method. The declared return is only Java.Lang.Object, so
			// callers must convert it to reach the image provider.
			const string __id = "get.()Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;";
			try {
				// Called with no arguments and dispatched virtually on this Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideImageResourceProviderFactory']/method[@name='provideImageResourceProvider' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("provideImageResourceProvider", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider ProvideImageResourceProvider (global::Java.Lang.Object? instance)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// A static Java call: instance is passed as the first argument, and the returned
				// reference is wrapped as IImageResourceProvider.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("provideImageResourceProvider.(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

	}
}
