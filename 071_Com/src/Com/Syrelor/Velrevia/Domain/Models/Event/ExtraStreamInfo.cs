/*
 * Wraps a Java object of class com/syrelor/velrevia/domain/models/event/ExtraStreamInfo that holds
 * two strings, id and key, so managed code can create it, read it and copy it through JNI. Every
 * member goes through the shared static _members table, which resolves the Java class and finds
 * methods by their name-and-signature strings. The public constructor allocates the Java object
 * and binds its handle to this instance. The getters and component methods call Java methods
 * nonvirtually and convert the returned references into managed strings. Copy wraps whatever Java
 * object copy hands back.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Event;

[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/ExtraStreamInfo", DoNotGenerateAcw=true)]
public sealed partial class ExtraStreamInfo : global::Java.Lang.Object {
	/// <summary>
	/// JNI class reference for ExtraStreamInfo, taken from _members; the `new` hides the base
	/// class's class_ref so code in this type resolves to this Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared _members table to the base Java.Lang.Object, which uses it for the JNI
	/// calls it makes on this instance.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	/// <summary>
	/// Reports this binding's Java class handle to the base class; it and ThresholdType both come
	/// from _members, so they always name the same class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass: the type registered with _members, which is
	/// ExtraStreamInfo itself.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference instead of creating an object; transfer says whether this
	/// wrapper takes over that reference. GetObject in Copy builds its result through this path.
	/// </summary>
	internal ExtraStreamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once for the type; the string is the JNI class name and must match the Java class
	/// exactly, or the class cannot be resolved.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/ExtraStreamInfo", typeof (ExtraStreamInfo));
	// Metadata.xml XPath constructor reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/constructor[@name='ExtraStreamInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe ExtraStreamInfo (string? id, string? key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means a Java object is bound to this instance, so the
		// constructor stops before allocating a second one.
		if (Handle != IntPtr.Zero)
			return;

		// Local JNI references to new Java strings; both are released in the finally below,
		// because local references are a limited per-thread resource.
		IntPtr native_id = JNIEnv.NewString (id);
		IntPtr native_key = JNIEnv.NewString (key);
		// Constructor signature: two String parameters and a V (void) return; it must match the
		// Java constructor so that the right overload runs.
		const string __ctorSignature = "(Ljava/lang/String;Ljava/lang/String;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_key);
			// StartCreateInstance produces the Java object for this signature and these arguments.
			// SetHandle binds it to this wrapper before FinishCreateInstance completes
			// construction with the same arguments, and that step needs this instance to hold the
			// handle already.
			var __r = _members.InstanceMethods.StartCreateInstance (__ctorSignature, this.GetType (), __args);
			// TransferLocalRef makes this wrapper the owner of the returned local reference, so
			// nothing else releases it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__ctorSignature, this, __args);
		} finally {
			// Runs even if construction throws, so neither string reference outlives the call; if
			// the Java object stores the strings, it keeps its own references to them.
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_key);
		}
	}

	/// <summary>
	/// Reads id by calling Java getId nonvirtually with no arguments; the id string decodes as the
	/// name getId, no parameters, and a String return.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep in generated partial methods with default implementations")]
	public unsafe string Id {
		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString converts the returned Java string and releases its local reference; the
			// `!` only tells the compiler the value is non-null and checks nothing at run time.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep in generated partial methods with default implementations")]
	public unsafe string Key {
		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/method[@name='getKey' and count(parameter)=0]"
		[Register ("getKey", "()Ljava/lang/String;", "")]
		get {
			// Same path as Id, against getKey.
			const string __id = "getKey.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep in generated partial methods with default implementations")]
	public unsafe string? Component1 ()
	{
		// Same call path as Id, but against component1 and typed string?, so callers must handle
		// null.
		const string __id = "component1.()Ljava/lang/String;";

		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/String;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep in generated partial methods with default implementations")]
	public unsafe string? Component2 ()
	{
		// Like Component1, against component2.
		const string __id = "component2.()Ljava/lang/String;";

		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='ExtraStreamInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/ExtraStreamInfo;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep in generated partial methods with default implementations")]
	public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.ExtraStreamInfo Copy (string? id, string? key)
	{
		// Signature of copy: two String parameters, returning an object of the class named inside
		// the L...; descriptor.
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/ExtraStreamInfo;";
		IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
		IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_key);
			// Invoked nonvirtually on this object, with the two new string references built above
			// as arguments.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a managed ExtraStreamInfo and takes over
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.ExtraStreamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Releases the argument strings whether the call returns or throws; the returned
			// object does not depend on these references.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
		}
	}
}
