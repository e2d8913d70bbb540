/*
 * Mirrors a Java enum of license key states in .NET. Each static property reads the matching Java
 * static field by name and type signature through the shared _members table, then wraps the
 * returned local reference in a managed KeyStatus. ValueOf and Values call the enum's static
 * valueOf and values methods the same way. Unlike the invokers, no per-instance class reference is
 * kept; every class handle comes from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm;

/// <summary>
/// The status of a license key.
/// </summary>
[global::Android.Runtime.Register ("com/solralor/android/drm/KeyStatus", DoNotGenerateAcw=true)]
public sealed class KeyStatus : global::Java.Lang.Enum {

	/// <summary>
	/// Internal so other types in this assembly can use the class handle; it is owned by _members
	/// and is not released here.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='Invalid']"
	[Register ("Invalid")]
	public static global::Com.Solralor.Android.Drm.KeyStatus Invalid {
		get {
			// The field id is the Java field name, a dot, and its JNI type signature; the same
			// pattern holds for each constant below.
			const string __id = "Invalid.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// frees it; the null-forgiving operator assumes the Java field is never null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='NotFound']"
	[Register ("NotFound")]
	public static global::Com.Solralor.Android.Drm.KeyStatus NotFound {
		get {
			const string __id = "NotFound.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='OutputNotAllowed']"
	[Register ("OutputNotAllowed")]
	public static global::Com.Solralor.Android.Drm.KeyStatus OutputNotAllowed {
		get {
			const string __id = "OutputNotAllowed.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='Unknown']"
	[Register ("Unknown")]
	public static global::Com.Solralor.Android.Drm.KeyStatus Unknown {
		get {
			const string __id = "Unknown.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='Usable']"
	[Register ("Usable")]
	public static global::Com.Solralor.Android.Drm.KeyStatus Usable {
		get {
			const string __id = "Usable.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/field[@name='Waiting']"
	[Register ("Waiting")]
	public static global::Com.Solralor.Android.Drm.KeyStatus Waiting {
		get {
			const string __id = "Waiting.Lcom/solralor/android/drm/KeyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java KeyStatus reference; being internal, code
	/// outside the assembly gets instances only through the properties, ValueOf and Values.
	/// </summary>
	internal KeyStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Every accessor above reads this; as a static initializer it runs with type initialization,
	/// before any of them can execute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/KeyStatus", typeof (KeyStatus));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/solralor/android/drm/KeyStatus;", "")]
	public static unsafe global::Com.Solralor.Android.Drm.KeyStatus ValueOf (string? name)
	{
		// The managed name becomes a new local Java string reference that this method owns and
		// must free.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// A name matching no constant makes Java's enum valueOf throw, which reaches the
			// caller as an exception instead of a result.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solralor/android/drm/KeyStatus;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Freed in finally so the string reference is released whether valueOf returns or
			// throws.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='KeyStatus']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/solralor/android/drm/KeyStatus;", "")]
	public static unsafe global::Com.Solralor.Android.Drm.KeyStatus[] Values ()
	{
		const string __id = "values.()[Lcom/solralor/android/drm/KeyStatus;";
		// There are no arguments, so a null argument pointer is passed.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray builds a managed KeyStatus array from the Java array, in Java's declaration
		// order, and TransferLocalRef lets it free the Java array reference.
		return (global::Com.Solralor.Android.Drm.KeyStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Drm.KeyStatus))!;
	}

}
