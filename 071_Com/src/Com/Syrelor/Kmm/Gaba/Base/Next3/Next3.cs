/*
 * Wraps a Java object that holds a state value together with a command list and an output-event
 * list. From C# you can build one, read the three values back, or ask Java for a modified copy.
 * Every member reaches Java through the shared _members table, which finds the class and each
 * method by name and JNI signature. Arguments become JNI local references for the duration of a
 * call. Results are wrapped as managed peers that take over the returned reference. Nothing is
 * cached on the C# side, so each property read is a fresh Java call.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Syrelor.Kmm.Gaba.Base.Next3;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']"
[global::Android.Runtime.RegisterAttribute ("com/syrelor/kmm/gaba/base/next3/Next3", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"State","OutputEvent","Input"})]
public sealed class Next3 : global::Java.Lang.Object
{
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/constructor[@name='Next3' and count(parameter)=3]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Object;Ljava/util/List;Ljava/util/List;)V", "")]
	public unsafe Next3 (global::Java.Lang.Object state, global::System.Collections.IList? cmdList, global::System.Collections.IList? outputEventList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means this peer is already bound to a Java object, so creating a second
		// one here is skipped.
		if (Handle != IntPtr.Zero)
			return;

		// Each argument becomes a JNI local reference that the finally block deletes; the IList
		// arguments are handed to Java as java.util.List references.
		var native_state = JNIEnv.ToLocalJniHandle (state);
		var native_cmdList = JavaList.ToLocalJniHandle (cmdList);
		var native_outputEventList = JavaList.ToLocalJniHandle (outputEventList);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_state);
			__args [1] = new JniArgumentValue (native_cmdList);
			__args [2] = new JniArgumentValue (native_outputEventList);
			// StartCreateInstance produces the Java object. SetHandle then binds it to this peer
			// with TransferLocalRef, so the peer owns that reference. FinishCreateInstance then
			// receives this already-bound peer with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/util/List;Ljava/util/List;)V", this, __args);
		} finally {
			// Only the local references made above are freed; the new object's own reference now
			// belongs to this peer.
			JNIEnv.DeleteLocalRef (native_state);
			JNIEnv.DeleteLocalRef (native_cmdList);
			JNIEnv.DeleteLocalRef (native_outputEventList);
			// KeepAlive stops the managed arguments from being collected until the native call has
			// returned, since only their raw handles were passed.
			global::System.GC.KeepAlive (state);
			global::System.GC.KeepAlive (cmdList);
			global::System.GC.KeepAlive (outputEventList);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='getCmdList' and count(parameter)=0]"
	public unsafe global::System.Collections.IList CmdList {
		// Each read calls Java's getCmdList and wraps the returned java.util.List as a managed
		// IList that takes over the returned local reference.
		[global::Android.Runtime.RegisterAttribute ("getCmdList", "()Ljava/util/List;", "")]
		get {
			const string __id = "getCmdList.()Ljava/util/List;";
			// Nonvirtual invocation calls exactly this class's getter; the class is sealed, so no
			// managed override can be bypassed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='getOutputEventList' and count(parameter)=0]"
	public unsafe global::System.Collections.IList OutputEventList {
		[global::Android.Runtime.RegisterAttribute ("getOutputEventList", "()Ljava/util/List;", "")]
		get {
			const string __id = "getOutputEventList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='getState' and count(parameter)=0]"
	public unsafe global::Java.Lang.Object State {
		// The state comes back as a plain Java.Lang.Object because the Java type parameter State
		// is not carried into C#, so callers must convert it to the type they expect.
		[global::Android.Runtime.RegisterAttribute ("getState", "()Ljava/lang/Object;", "")]
		get {
			const string __id = "getState.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/Object;", "")]
	public unsafe global::Java.Lang.Object Component1 ()
	{
		// component1 is Kotlin's destructuring accessor for the first value; its JNI return type
		// is the same Object type as getState.
		const string __id = "component1.()Ljava/lang/Object;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.IList Component2 ()
	{
		// Destructuring accessor for the second value, a java.util.List wrapped the same way as
		// CmdList.
		const string __id = "component2.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.IList Component3 ()
	{
		const string __id = "component3.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='Next3']/method[@name='copy' and count(parameter)=3]"
	[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/Object;Ljava/util/List;Ljava/util/List;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
	public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Copy (global::Java.Lang.Object state, global::System.Collections.IList? cmdList, global::System.Collections.IList? outputEventList)
	{
		// Copy takes all three values with no defaults, so keeping a field means passing its
		// current value. For example, n.Copy(n.State, n.CmdList, newEvents) changes only the event
		// list. The result is a separate wrapper around whatever object Java's copy returns.
		var native_state = JNIEnv.ToLocalJniHandle (state);
		var native_cmdList = JavaList.ToLocalJniHandle (cmdList);
		var native_outputEventList = JavaList.ToLocalJniHandle (outputEventList);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_state);
			__args [1] = new JniArgumentValue (native_cmdList);
			__args [2] = new JniArgumentValue (native_outputEventList);
			var __id = "copy.(Ljava/lang/Object;Ljava/util/List;Ljava/util/List;)Lcom/syrelor/kmm/gaba/base/next3/Next3;";
			// The returned reference is wrapped as a Next3 through the handle constructor at the
			// end of the class.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_state);
			JNIEnv.DeleteLocalRef (native_cmdList);
			JNIEnv.DeleteLocalRef (native_outputEventList);
			global::System.GC.KeepAlive (state);
			global::System.GC.KeepAlive (cmdList);
			global::System.GC.KeepAlive (outputEventList);
		}
	}

	// Shared lookup table for the Java class; every call in this class finds its method through
	// the name-and-signature key it passes.
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/next3/Next3", typeof (Next3));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// Raw JNI handle of the Java class, resolved through _members.
	internal new static global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		// the base class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Wraps an existing Java reference without creating a new Java object; the transfer value says
	// whether this peer takes ownership of that reference.
	internal Next3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
