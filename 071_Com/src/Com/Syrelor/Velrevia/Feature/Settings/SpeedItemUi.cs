/*
 * Wraps a Java SpeedItemUi object so managed code can build one, read back its id, speed, label,
 * tickIcon and isSelected values, copy it and trigger its select action through JNI. Every member
 * routes through the static _members table, which finds each Java method by a name-plus-signature
 * string such as "getSpeed.()F". The public constructor puts its six parameters into a JNI
 * argument array in signature order, allocates the Java object, attaches its handle and only then
 * runs the Java constructor. Getters, componentN methods, Copy and Select then call Java methods
 * on that handle nonvirtually and convert results into managed strings, primitives or peers.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Syrelor.Velrevia.Feature.Settings;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']"
[Register("com/syrelor/velrevia/feature/settings/SpeedItemUi", DoNotGenerateAcw=true)]
public sealed class SpeedItemUi : global::Java.Lang.Object
{
	/// <summary>
	/// JNI class handle for the Java class, taken from the shared _members table rather than looked
	/// up on each call.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hidden from debugger and editor listings; hands the base Java.Lang.Object the peer member
	/// table that every call below uses.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the JNI class handle to the base class; ThresholdType below reports the matching
	/// managed type, and both come from _members.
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
	/// Attaches an existing Java reference without running any Java constructor; transfer decides
	/// who owns that reference afterwards.
	/// </summary>
	internal SpeedItemUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Ljava/lang/String;FLcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)V", "")]
	public unsafe SpeedItemUi (string id, float speed, Com.Syrelor.Resources.Entity.UI.Label label, Com.Syrelor.Resources.Entity.ImageKMM tickIcon, bool isSelected, Kotlin.Jvm.Functions.IFunction1 _select)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already attached to this peer, so the body
		// returns rather than build a second one; only a zero handle goes on to construction.
		if (Handle != IntPtr.Zero)
			return;

		// Converts id to a Java string local reference; the finally block frees it whether
		// construction succeeds or throws, since local references are limited and would otherwise
		// pile up until the thread returns to Java.
		var native_id = JNIEnv.NewString (id);
		try {
			const string __id = "(Ljava/lang/String;FLcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)V";
			// Six slots, one per parameter of the JNI signature in __id, filled in that order:
			// slot 0 String, 1 float, 2 Label, 3 ImageKMM, 4 boolean, 5 Function1. Reordering the
			// slots without changing the signature would hand Java values of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (speed);
			// A null managed object is passed as IntPtr.Zero, which Java receives as null; for
			// example, a null label with a set tickIcon gives slot 2 zero and slot 3 the icon's
			// handle.
			__args [2] = new JniArgumentValue ((label is null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			__args [3] = new JniArgumentValue ((tickIcon is null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickIcon).Handle);
			__args [4] = new JniArgumentValue (isSelected);
			__args [5] = new JniArgumentValue ((_select is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			// Creation is split into steps: StartCreateInstance allocates the Java object,
			// SetHandle attaches it to this peer and takes over the local reference, and
			// FinishCreateInstance then runs the Java constructor with __args. The handle must be
			// set before the finish step, which acts on this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			// The argument array holds only raw handles, so these calls keep the managed wrappers,
			// and with them the Java objects they reference, alive until the JNI calls above have
			// returned.
			global::System.GC.KeepAlive (label);
			global::System.GC.KeepAlive (tickIcon);
			global::System.GC.KeepAlive (_select);
		}
	}

	/// <summary>
	/// One member table for the class, keyed by the JNI class name and tied to SpeedItemUi; every
	/// method call here looks up its Java method through it by the __id string.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SpeedItemUi", typeof (SpeedItemUi));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='getId' and count(parameter)=0]"
	public unsafe string Id {
		[Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			// Nonvirtual call to the Java getId; because of TransferLocalRef, GetString turns the
			// returned local reference into a managed string and releases it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='isSelected' and count(parameter)=0]"
	public unsafe bool IsSelected {
		[Register ("isSelected", "()Z", "")]
		get {
			const string __id = "isSelected.()Z";
			// Booleans and floats come back directly as primitive JNI results, so no reference
			// handling is needed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='getLabel' and count(parameter)=0]"
	public unsafe Com.Syrelor.Resources.Entity.UI.Label Label {
		[Register ("getLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getLabel.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned Java Label in a managed peer and takes ownership of the
			// local reference.
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='getSpeed' and count(parameter)=0]"
	public unsafe float Speed {
		[Register ("getSpeed", "()F", "")]
		get {
			const string __id = "getSpeed.()F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='getTickIcon' and count(parameter)=0]"
	public unsafe Com.Syrelor.Resources.Entity.ImageKMM TickIcon {
		[Register ("getTickIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		get {
			const string __id = "getTickIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string Component1 ()
	{
		const string __id = "component1.()Ljava/lang/String;";
		// Reads the String returned by the Java component1 method and converts it the same way Id
		// does; the other componentN methods likewise take no arguments.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()F", "")]
	public unsafe float Component2 ()
	{
		const string __id = "component2.()F";
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe Com.Syrelor.Resources.Entity.UI.Label Component3 ()
	{
		const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
	public unsafe Com.Syrelor.Resources.Entity.ImageKMM Component4 ()
	{
		const string __id = "component4.()Lcom/syrelor/resources/entity/ImageKMM;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='component5' and count(parameter)=0]"
	[Register ("component5", "()Z", "")]
	public unsafe bool Component5 ()
	{
		const string __id = "component5.()Z";
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='copy' and count(parameter)=6]"
	[Register ("copy", "(Ljava/lang/String;FLcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/settings/SpeedItemUi;", "")]
	public unsafe SpeedItemUi Copy (string id, float speed, Com.Syrelor.Resources.Entity.UI.Label label, Com.Syrelor.Resources.Entity.ImageKMM tickIcon, bool isSelected, Kotlin.Jvm.Functions.IFunction1 _select)
	{
		// Unlike the constructor, Copy passes all six values to the Java copy method on the
		// existing object and wraps whatever SpeedItemUi it returns; this peer's own handle is not
		// replaced.
		const string __id = "copy.(Ljava/lang/String;FLcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/settings/SpeedItemUi;";
		var native_id = JNIEnv.NewString (id);
		try {
			// Slot order matches the copy signature, so the layout is exactly the constructor's; a
			// null label, tickIcon or _select is sent as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (speed);
			__args [2] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			__args [3] = new JniArgumentValue ((tickIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickIcon).Handle);
			__args [4] = new JniArgumentValue (isSelected);
			__args [5] = new JniArgumentValue ((_select == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The Java result is wrapped as a SpeedItemUi peer that owns the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::System.GC.KeepAlive (label);
			global::System.GC.KeepAlive (tickIcon);
			global::System.GC.KeepAlive (_select);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SpeedItemUi']/method[@name='select' and count(parameter)=0]"
	[Register ("select", "()V", "")]
	public unsafe void Select ()
	{
		const string __id = "select.()V";
		// Calls Java select with no arguments; it returns void, so its only effects are those of
		// the Java method.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

}
