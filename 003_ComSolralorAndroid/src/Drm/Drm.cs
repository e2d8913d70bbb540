/*
 * Exposes a Java enum to .NET code: each static property reads one named static field of the Java
 * class and wraps the returned reference in a managed Drm object. Values and ValueOf call the
 * enum's static methods the same way and convert the results back to managed objects. Every field
 * and method lookup goes through the shared _members table, which binds the Java class name to
 * this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='Drm']"
[global::Android.Runtime.Register("com/solralor/android/drm/Drm", DoNotGenerateAcw=true)]
public sealed partial class Drm : global::Java.Lang.Enum {
	[global::Android.Runtime.Register ("BestAvailable")]
	public static global::Com.Solralor.Android.Drm.Drm BestAvailable {
		get {
			// The lookup key is the field name, a dot, then the field's JNI type signature.
			// TransferLocalRef hands the local reference to the returned wrapper, so the raw
			// handle must not be used after this call. The null-forgiving operator assumes the
			// Java field is always set.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("BestAvailable.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("Clearkey")]
	public static global::Com.Solralor.Android.Drm.Drm Clearkey {
		get {
			// This is the same lookup as BestAvailable; only the field name in the key changes,
			// and it must match the Java constant's name exactly.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("Clearkey.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("Oma")]
	public static global::Com.Solralor.Android.Drm.Drm Oma {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("Oma.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("Playready")]
	public static global::Com.Solralor.Android.Drm.Drm Playready {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("Playready.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("Widevine")]
	public static global::Com.Solralor.Android.Drm.Drm Widevine {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("Widevine.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("Wiseplay")]
	public static global::Com.Solralor.Android.Drm.Drm Wiseplay {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (_members.StaticFields.GetObjectValue ("Wiseplay.Lcom/solralor/android/drm/Drm;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// class_ref returns the JNI class handle held by _members, which is the same handle that
	/// ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='Drm']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/solralor/android/drm/Drm;", "")]
	unsafe public static global::Com.Solralor.Android.Drm.Drm[] Values ()
	{
		// The signature declares no parameters and an array return, which is why null is passed as
		// the argument pointer.
		const string __id = "values.()[Lcom/solralor/android/drm/Drm;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// JNIEnv.GetArray copies the Java array into a managed array of Drm wrappers and takes
		// ownership of the local array reference.
		return (global::Com.Solralor.Android.Drm.Drm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Drm.Drm));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='Drm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/solralor/android/drm/Drm;", "")]
	public static unsafe global::Com.Solralor.Android.Drm.Drm ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/solralor/android/drm/Drm;";

		// This creates a Java string local reference from name. The finally block deletes it
		// whether the call returns or throws.
		var native_name = JNIEnv.NewString (name);
		try {
			// One stack slot holds the single string argument, and it only lives for the duration
			// of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A name that matches no constant makes Java's valueOf throw instead of returning
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// Both the static members above and the instance overrides below resolve through this one
	/// table.
	/// </summary>
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/drm/Drm", typeof (global::Com.Solralor.Android.Drm.Drm));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		// type this object stands for.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// This method is called by the runtime (in JNIEnv.cs)
	internal Drm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

}
