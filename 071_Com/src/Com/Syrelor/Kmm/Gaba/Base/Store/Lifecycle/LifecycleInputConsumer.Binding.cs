/*
 * Exposes a Java class with one type parameter to .NET, and forwards OnAppear, OnDisappear and
 * Proceed to the Java object behind this wrapper. Each call finds its Java method through the
 * shared _members table by a key made of the name and the signature, then invokes it on this
 * instance's handle. Proceed also turns its argument into a temporary JNI reference and releases
 * it afterwards. Instances come only from an existing Java handle, because the one constructor is
 * internal and takes a reference and an ownership mode.
 */
#pragma warning disable 1591

using System;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='LifecycleInputConsumer']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/lifecycle/LifecycleInputConsumer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Input"})]
	public sealed partial class LifecycleInputConsumer : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.IInputConsumer, global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle {
		// Gives the JNI handle of the Java class that _members resolved, and hides the base member
		// so code in this assembly can reach this class's reference.
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns the per-type member table, so base-class machinery looks up and dispatches
		// methods on this Java class rather than on a parent class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer tells the base class how to treat the
		// incoming reference, whether to take it over or leave it with the caller.
		internal LifecycleInputConsumer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// There is one table per type, shared by every instance. It ties the JNI class name to
		// this managed type and resolves the Java methods invoked below.
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/syrelor/kmm/gaba/base/store/lifecycle/LifecycleInputConsumer", typeof (LifecycleInputConsumer));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='LifecycleInputConsumer']/method[@name='onAppear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAppear", "()V", "")]
		public unsafe void OnAppear ()
		{
			// The key is the Java method name followed by its JNI signature, where ()V means no
			// arguments and a void result. It has to match the Register attribute above, or the
			// lookup fails.
			const string __id = "onAppear.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='LifecycleInputConsumer']/method[@name='onDisappear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDisappear", "()V", "")]
		public unsafe void OnDisappear ()
		{
			const string __id = "onDisappear.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='LifecycleInputConsumer']/method[@name='proceed' and count(parameter)=1 and parameter[1][@type='Input']]"
		[global::Android.Runtime.Register ("proceed", "(Ljava/lang/Object;)V", "")]
		unsafe public void Proceed (global::Java.Lang.Object input)
		{
			// The signature takes java.lang.Object because the Input type parameter becomes Object
			// on the Java side, so any Java.Lang.Object can be passed.
			const string __id = "proceed.(Ljava/lang/Object;)V";
			// This creates a local JNI reference that this method owns, so it has to be deleted
			// before returning.
			nint native_input = global::Android.Runtime.JNIEnv.ToLocalJniHandle (input);
			try {
				// A one-slot argument array on the stack, so no heap allocation is made per call;
				// it is valid only until this method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_input);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws, so the local reference is always freed.
				// KeepAlive keeps the managed input reachable until this point, so its Java peer
				// cannot be finalized while the call is still using the handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				global::System.GC.KeepAlive (input);
			}
		}

	}
}

#pragma warning restore 1591
