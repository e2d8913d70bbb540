/*
 * Exposes the Java enum coil/request/CachePolicy to C# as a Java.Lang.Enum peer. The four static
 * properties each read one enum constant from a Java static field. The two instance properties
 * call boolean getters on the wrapped constant, and ValueOf and Values forward to the enum's
 * static methods. Every lookup goes through the shared _members table, keyed by the member name
 * and its JNI signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Coil.Request;

[global::Android.Runtime.Register ("coil/request/CachePolicy", DoNotGenerateAcw=true)]
public sealed class CachePolicy : global::Java.Lang.Enum {
	[global::Android.Runtime.Register ("DISABLED")]
	public static global::Coil.Request.CachePolicy Disabled {
		get {
			// The key is the field name, a dot, then the field's JNI type. TransferLocalRef makes
			// the returned wrapper responsible for the local reference, and each read makes a
			// fresh JNI call.
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.StaticFields.GetObjectValue ("DISABLED.Lcoil/request/CachePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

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

	/// <summary>
	/// Binds the JNI class name to this managed type. Every field, method and class handle in the
	/// file is resolved through it, so the name must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/CachePolicy", typeof (CachePolicy));

	/// <summary>
	/// Used when the runtime wraps an existing Java reference; transfer tells whether this wrapper
	/// takes over that reference.
	/// </summary>
	internal CachePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register ("ENABLED")]
	public static global::Coil.Request.CachePolicy Enabled {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.StaticFields.GetObjectValue ("ENABLED.Lcoil/request/CachePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("READ_ONLY")]
	public static global::Coil.Request.CachePolicy ReadOnly {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.StaticFields.GetObjectValue ("READ_ONLY.Lcoil/request/CachePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public bool ReadEnabled {
		[Register ("getReadEnabled", "()Z", "")]
		get
		{
			const string __id = "getReadEnabled.()Z";
			// Calls the Java class's own getter non-virtually; "()Z" means no arguments and a
			// boolean result.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	[global::Android.Runtime.Register ("WRITE_ONLY")]
	public static global::Coil.Request.CachePolicy WriteOnly {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.StaticFields.GetObjectValue ("WRITE_ONLY.Lcoil/request/CachePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public bool WriteEnabled {
		[Register ("getWriteEnabled", "()Z", "")]
		get
		{
			const string __id = "getWriteEnabled.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	[Register ("valueOf", "(Ljava/lang/String;)Lcoil/request/CachePolicy;", "")]
	public static unsafe global::Coil.Request.CachePolicy ValueOf (string? value)
	{
		// The Java string is a local reference owned here, so the finally block deletes it whether
		// valueOf returns or throws.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcoil/request/CachePolicy;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	[Register ("values", "()[Lcoil/request/CachePolicy;", "")]
	public static unsafe global::Coil.Request.CachePolicy?[]? Values ()
	{
		const string __id = "values.()[Lcoil/request/CachePolicy;";

		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed CachePolicy array, taking over the
			// array's local reference.
			return (global::Coil.Request.CachePolicy?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Coil.Request.CachePolicy));
		} finally {
		}
	}

}
