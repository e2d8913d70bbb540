/*
 * Exposes the Java enum coil/size/Scale to .NET code. Fill and Fit read their Java static fields
 * on every access and wrap them as managed Scale objects. ValueOf and Values call the enum's own
 * static Java methods. Everything resolves through the single _members table bound to the JNI name
 * coil/size/Scale.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/Scale", DoNotGenerateAcw = true)]
public sealed partial class Scale : global::Java.Lang.Enum
{
	/// <summary>
	/// Reads the Java static field FILL on each access. The local reference it returns is handed to
	/// the wrapper, and a null result is not checked.
	/// </summary>
	[Register("FILL")]
	public static global::Coil.Size.Scale Fill {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Scale> (_members.StaticFields.GetObjectValue ("FILL.Lcoil/size/Scale;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register("FIT")]
	public static global::Coil.Size.Scale Fit {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Scale> (_members.StaticFields.GetObjectValue ("FIT.Lcoil/size/Scale;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java class handle for coil/size/Scale. It hides the inherited member so that code in this
	/// type refers to this class and not the base class.
	/// </summary>
	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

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

	/// <summary>
	/// Lets the runtime wrap an existing Java Scale reference, with transfer stating who owns that
	/// reference afterwards.
	/// </summary>
	internal Scale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The name must match a constant exactly: ValueOf("FIT") returns Fit, while any other spelling
	/// makes Java's enum valueOf throw IllegalArgumentException. The temporary JNI string is
	/// deleted in finally even if the call throws.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lcoil/size/Scale;", "")]
	public static unsafe global::Coil.Size.Scale? ValueOf (string? value)
	{
		var native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcoil/size/Scale;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Scale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Converts the Java array returned by values() into a managed Scale array, taking over its
	/// local reference.
	/// </summary>
	[Register ("values", "()[Lcoil/size/Scale;", "")]
	public static unsafe global::Coil.Size.Scale?[]? Values ()
	{
		return (global::Coil.Size.Scale?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcoil/size/Scale;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Coil.Size.Scale));
	}

	/// <summary>
	/// Resolves and holds the JNI member IDs used throughout this type, so its class name must stay
	/// in step with the Register attribute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Scale", typeof (Scale));
}
