/*
 * Wraps a Java TrackItemUi object so managed code can create one from an id, a name label, a tick
 * icon, a selected flag and a select callback, read back every value except the callback, copy it
 * and trigger its select action. All calls go through the static _members table, where each Java
 * method is found by a name-plus-signature string. Construction follows a fixed order: build the
 * five JNI arguments, allocate the Java object, attach its handle to this peer, then run the Java
 * constructor. Every later call is a nonvirtual JNI invocation on that handle whose result is
 * converted to a managed string, bool or peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Syrelor.Velrevia.Feature.Settings;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']"
[Register("com/syrelor/velrevia/feature/settings/TrackItemUi", DoNotGenerateAcw=true)]
public sealed class TrackItemUi : global::Java.Lang.Object
{
	/// <summary>
	/// JNI class handle of TrackItemUi, read from the shared member table.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Supplies the base class with the member table used by every call here; hidden from debuggers
	/// and code completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType below give the base class the JNI class handle and managed
	/// type of TrackItemUi, both drawn from _members.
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
	/// Attaches an existing Java reference without running any Java constructor; transfer states
	/// how ownership of that reference moves to this peer.
	/// </summary>
	internal TrackItemUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)V", "")]
	public unsafe TrackItemUi (string id, Com.Syrelor.Resources.Entity.UI.Label name, Com.Syrelor.Resources.Entity.ImageKMM tickIcon, bool isSelected, Kotlin.Jvm.Functions.IFunction1 _select)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a handle is already attached, so a peer bound to an existing Java
		// object does not allocate a second one.
		if (Handle != IntPtr.Zero)
			return;

		// id becomes a Java string local reference, which the finally block deletes on both the
		// normal and the exception path.
		var native_id = JNIEnv.NewString (id);
		try {
			const string __id = "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)V";
			// Five slots for the five parameters of __id, in signature order: String, Label,
			// ImageKMM, boolean, Function1. There is no float here, so unlike SpeedItemUi, slot 1
			// holds the name label.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_id);
			// A null name, tickIcon or _select becomes IntPtr.Zero and reaches Java as null; with
			// all three null, only slots 0 and 3 carry data.
			__args [1] = new JniArgumentValue ((name is null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [2] = new JniArgumentValue ((tickIcon is null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickIcon).Handle);
			__args [3] = new JniArgumentValue (isSelected);
			__args [4] = new JniArgumentValue ((_select is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			// StartCreateInstance allocates the Java object, SetHandle hands this peer the local
			// reference, and FinishCreateInstance invokes the Java constructor on it; swapping the
			// last two would call the constructor on a peer with no handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			// Keeps the managed name, icon and callback reachable until the JNI calls finish,
			// since __args carries only their raw handles.
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (tickIcon);
			global::System.GC.KeepAlive (_select);
		}
	}

	/// <summary>
	/// Shared static member table keyed by the JNI class name; the constructor, getters, Copy and
	/// Select all find their Java methods through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/settings/TrackItemUi", typeof (TrackItemUi));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='getId' and count(parameter)=0]"
	public unsafe string Id {
		[Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			// getId is invoked nonvirtually; GetString with TransferLocalRef builds the managed
			// string and frees the returned local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='isSelected' and count(parameter)=0]"
	public unsafe bool IsSelected {
		[Register ("isSelected", "()Z", "")]
		get {
			const string __id = "isSelected.()Z";
			// A JNI boolean result needs no reference cleanup and is returned as is.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='getName' and count(parameter)=0]"
	public unsafe Com.Syrelor.Resources.Entity.UI.Label Name {
		[Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The Label returned by Java is wrapped in a managed peer that takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='getTickIcon' and count(parameter)=0]"
	public unsafe Com.Syrelor.Resources.Entity.ImageKMM TickIcon {
		[Register ("getTickIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		get {
			const string __id = "getTickIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string Component1 ()
	{
		const string __id = "component1.()Ljava/lang/String;";
		// Calls Java component1 and converts its String result exactly as Id does.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe Com.Syrelor.Resources.Entity.UI.Label Component2 ()
	{
		const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
	public unsafe Com.Syrelor.Resources.Entity.ImageKMM Component3 ()
	{
		const string __id = "component3.()Lcom/syrelor/resources/entity/ImageKMM;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()Z", "")]
	public unsafe bool Component4 ()
	{
		const string __id = "component4.()Z";
		// Calls Java component4 and returns its boolean directly; the componentN methods here stop
		// at four, with no accessor for the callback.
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='copy' and count(parameter)=5]"
	[Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/settings/TrackItemUi;", "")]
	public unsafe TrackItemUi Copy (string id, Com.Syrelor.Resources.Entity.UI.Label name, Com.Syrelor.Resources.Entity.ImageKMM tickIcon, bool isSelected, Kotlin.Jvm.Functions.IFunction1 _select)
	{
		// Passes all five values to the Java copy method of this object and wraps the TrackItemUi
		// it returns; this peer keeps its own handle.
		const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/settings/TrackItemUi;";
		var native_id = JNIEnv.NewString (id);
		try {
			// The argument layout is identical to the constructor's, since both signatures share
			// the same five parameter types in the same order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [2] = new JniArgumentValue ((tickIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickIcon).Handle);
			__args [3] = new JniArgumentValue (isSelected);
			__args [4] = new JniArgumentValue ((_select == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The returned Java object becomes a TrackItemUi peer that owns the local reference.
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (tickIcon);
			global::System.GC.KeepAlive (_select);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='TrackItemUi']/method[@name='select' and count(parameter)=0]"
	[Register ("select", "()V", "")]
	public unsafe void Select ()
	{
		const string __id = "select.()V";
		// Runs Java select with no arguments and no result; its effects are whatever the Java
		// method does.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

}
