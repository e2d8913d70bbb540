/*
 * Binds the Java class com/syrelor/kmm/gaba/wrappers/StateFlowWrapper to .NET through JNI, so
 * managed code can build one around a Kotlin StateFlow, read its current value and get the flow
 * back. All JNI lookups go through the one static _members table, keyed by the Java class name,
 * and class_ref, JniPeerMembers and ThresholdClass all return that same class handle. The public
 * constructor creates the Java object and binds its handle to this instance, while the internal
 * constructor wraps a Java reference that already exists. Value and AsStateFlow call Java methods
 * on the bound object and wrap the local reference each returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Wrappers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.wrappers']/class[@name='StateFlowWrapper']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/wrappers/StateFlowWrapper", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class StateFlowWrapper : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		internal StateFlowWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.kmm.gaba.wrappers']/class[@name='StateFlowWrapper']/constructor[@name='StateFlowWrapper' and count(parameter)=1 and parameter[1][@type='kotlinx.coroutines.flow.StateFlow']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlinx/coroutines/flow/StateFlow;)V", "")]
		public unsafe StateFlowWrapper (global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? flow) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java handle, no second Java object is
			// created and the constructor returns early.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null flow is passed to the Java constructor as a null JNI reference
				// (IntPtr.Zero) instead of a handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (flow == null ? IntPtr.Zero : ((global::Java.Lang.Object) flow).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlinx/coroutines/flow/StateFlow;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// this instance; TransferLocalRef hands the local reference returned by
				// StartCreateInstance to this object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlinx/coroutines/flow/StateFlow;)V", this, __args);
			} finally {
				// Keeps flow reachable until the JNI calls are done, so its handle stays valid
				// while the constructor still uses it.
				global::System.GC.KeepAlive (flow);
			}
		}

		public unsafe global::Java.Lang.Object? Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.wrappers']/class[@name='StateFlowWrapper']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				// The call is made nonvirtually, so the getValue declared on this Java class runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// getValue may return null; otherwise ownership of the returned local reference
				// passes to the wrapper object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.wrappers']/class[@name='StateFlowWrapper']/method[@name='asStateFlow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asStateFlow", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AsStateFlow ()
		{
			const string __id = "asStateFlow.()Lkotlinx/coroutines/flow/StateFlow;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The null-forgiving operator only silences the nullable warning; a null result from
			// Java is not checked here.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// The Java class name here must match the one in the Register attribute, because every
		// method and constructor lookup is resolved against it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/wrappers/StateFlowWrapper", typeof (StateFlowWrapper));
	}
}
#pragma warning restore 1591
