/*
 * Exposes the Java enum coil/size/Precision to .NET code. Each of the three constant properties
 * reads its Java static field again on every access and wraps the result as a managed Precision.
 * ValueOf and Values forward to the Java enum's own static methods. All member access goes through
 * the shared _members table, which is keyed by the JNI class name. The JNI field and method
 * signature strings must match the Java declarations exactly, or the lookup fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/Precision", DoNotGenerateAcw = true)]
public sealed partial class Precision : global::Java.Lang.Enum
{
	/// <summary>
	/// Nothing is cached here, so each get reads the AUTOMATIC field once more. GetObject with
	/// TransferLocalRef takes over the JNI local reference that the field read produced. The
	/// null-forgiving operator means a null result is not checked.
	/// </summary>
	[Register("AUTOMATIC")]
	public static global::Coil.Size.Precision Automatic {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (_members.StaticFields.GetObjectValue ("AUTOMATIC.Lcoil/size/Precision;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register("EXACT")]
	public static global::Coil.Size.Precision Exact {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (_members.StaticFields.GetObjectValue ("EXACT.Lcoil/size/Precision;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register("INEXACT")]
	public static global::Coil.Size.Precision Inexact {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (_members.StaticFields.GetObjectValue ("INEXACT.Lcoil/size/Precision;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Handle of the Java class object. It hides the base class member of the same name, so class
	/// lookups made for this type use coil/size/Precision.
	/// </summary>
	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares against this class handle and ThresholdType to tell a plain Precision
	/// wrapper from a managed subclass when it dispatches calls.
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
	/// Used when the runtime wraps a Java Precision it already holds. The transfer value decides
	/// whether this wrapper takes ownership of javaReference.
	/// </summary>
	internal Precision (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Java's enum valueOf matches the exact constant name, so ValueOf("EXACT") gives Exact, while
	/// "exact" makes the Java side throw IllegalArgumentException. The managed string is first
	/// copied into a new JNI string.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lcoil/size/Precision;", "")]
	public static unsafe global::Coil.Size.Precision? ValueOf (string? value)
	{
		var native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcoil/size/Precision;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even when the Java call throws, so the JNI string's local reference is always
			// released.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Builds a managed array from the Java array that values() returns, with one wrapper per
	/// element. The argument pointer is null because values() takes no parameters.
	/// </summary>
	[Register ("values", "()[Lcoil/size/Precision;", "")]
	public static unsafe global::Coil.Size.Precision?[]? Values ()
	{
		return (global::Coil.Size.Precision?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcoil/size/Precision;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Coil.Size.Precision));
	}

	/// <summary>
	/// Created once for the type. Every property and method above resolves its JNI IDs through it,
	/// so it must name the same Java class as the Register attribute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Precision", typeof (Precision));
}
