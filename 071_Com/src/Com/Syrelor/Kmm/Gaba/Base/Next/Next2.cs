/*
 * Wraps the Java class com/syrelor/kmm/gaba/base/next/Next2 so managed code can build one from a
 * state object and a command list, read both back, and call component1, component2 and copy. Every
 * member finds its Java method through the static _members table by a name.signature key and
 * invokes it nonvirtually on this instance's handle. Arguments become JNI local references that
 * finally blocks release. Returned local references pass to the managed wrapper that GetObject or
 * JavaList creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Next {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/next/Next2", DoNotGenerateAcw=true)]
	[Java.Interop.JavaTypeParameters (new string [] {"State", "Input"})]
	public sealed partial class Next2 : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/constructor[@name='Next2' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/util/List;)V", "")]
		public unsafe Next2 (global::Java.Lang.Object state, global::System.Collections.IList cmdList)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this wrapper already holds a Java instance, so the constructor
			// never allocates a second Java object for the same managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a new JNI local reference owned by this method, and the
			// finally block deletes both whether the Java constructor succeeds or throws.
			IntPtr native_state = global::Android.Runtime.JNIEnv.ToLocalJniHandle (state);
			IntPtr native_cmdList = global::Android.Runtime.JavaList.ToLocalJniHandle (cmdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_cmdList);
				// SetHandle with TransferLocalRef hands the new instance's local reference to this
				// wrapper. It has to run before FinishCreateInstance, which receives this and
				// completes construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cmdList);
				// KeepAlive keeps state and cmdList reachable until the Java call is over, so
				// their peers cannot be finalized while Java still uses their handles.
				GC.KeepAlive (state);
				GC.KeepAlive (cmdList);
			}
		}

		// Shared per-class table holding the Java class reference and resolved method IDs. Every
		// Next2 member looks up its Java method here, so the class name must match the Register
		// attribute.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/next/Next2", typeof (Next2));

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

		// The Java class and managed type reported to the Java.Lang.Object base both come from
		// _members, so they always name Next2.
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

		// Wraps an existing Java Next2 reference without running a Java constructor.
		// GetObject<Next2>, as used by Copy, creates peers through this path, and transfer decides
		// whether the wrapper takes over the reference.
		internal Next2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/method[@name='getCmdList' and count(parameter)=0]"
		public unsafe global::System.Collections.IList CmdList {
			[Register ("getCmdList", "()Ljava/util/List;", "")]
			get {
				// The key is the method name plus its JNI signature, and _members resolves and
				// caches the getCmdList method ID from it.
				const string __id = "getCmdList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference and exposes the
				// Java list as IList. The ! only silences the nullable warning and does not check
				// for null.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/method[@name='getState' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object State {
			[Register ("getState", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getState.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for this handle if there
				// is one, otherwise a new wrapper that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Component1 ()
		{
			// Calls Java component1, whose JNI return type (Object) matches the State getter, and
			// wraps the result the same way.
			const string __id = "component1.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.IList Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next']/class[@name='Next2']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.List']]"
		[Register ("copy", "(Ljava/lang/Object;Ljava/util/List;)Lcom/syrelor/kmm/gaba/base/next/Next2;", "")]
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next.Next2 Copy (global::Java.Lang.Object state, global::System.Collections.IList cmdList)
		{
			// Passes a new state and command list to Java copy on this instance and wraps the
			// Next2 that Java returns through GetObject.
			const string __id = "copy.(Ljava/lang/Object;Ljava/util/List;)Lcom/syrelor/kmm/gaba/base/next/Next2;";
			IntPtr native_state = global::Android.Runtime.JNIEnv.ToLocalJniHandle (state);
			IntPtr native_cmdList = global::Android.Runtime.JavaList.ToLocalJniHandle (cmdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_cmdList);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next.Next2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cmdList);
				GC.KeepAlive (state);
				GC.KeepAlive (cmdList);
			}
		}
	}
}
