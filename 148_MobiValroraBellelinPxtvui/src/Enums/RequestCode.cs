/*
 * Makes a Java enum of request codes usable from managed code, as a Java.Lang.Enum peer. The
 * constant properties read Java static fields through the shared _members table. Code asks a
 * constant for its int value. ValueOf and Values call the Java static methods. Every local
 * reference that comes back is wrapped with TransferLocalRef, so the wrapper owns it and frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;


[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RequestCode", DoNotGenerateAcw=true)]
public sealed class RequestCode : global::Java.Lang.Enum {
	/// <summary>
	/// JNI lookup table for this Java class. The "name.signature" keys below resolve to field and
	/// method IDs through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RequestCode", typeof (RequestCode));
	
	/// <summary>
	/// Reads the static field on every get. The key must match the Java field name and its type
	/// descriptor exactly, or the JNI lookup fails at run time.
	/// </summary>
	[Register ("GEO_LOCATION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode GeoLocation {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (_members.StaticFields.GetObjectValue ("GEO_LOCATION.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("LOCATION_PERMISSION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode LocationPermission {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("LOCATION_SETTINGS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode LocationSettings {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (_members.StaticFields.GetObjectValue ("LOCATION_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("TIME_SETTINGS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode TimeSettings {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (_members.StaticFields.GetObjectValue ("TIME_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle for internal callers that need the jclass itself rather than a peer.
	/// </summary>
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

	/// <summary>
	/// Tells the Java.Lang.Object base which Java class and managed type this binding stands for.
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
	/// Wraps an existing Java reference, with transfer deciding ownership. Being internal, it keeps
	/// outside code from making new constants.
	/// </summary>
	internal RequestCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Calls code() with virtual dispatch, so any override in the constant's Java class is what
	/// runs. Compare results against another constant's Code(), not its Ordinal, since the two need
	/// not agree.
	/// </summary>
	[Register ("code", "()I", "")]
	public unsafe int Code ()
	{
		const string __id = "code.()I";
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
	}


	/// <summary>
	/// Converts the name to a Java string, calls valueOf, and deletes the temporary reference in
	/// finally even if the lookup throws. Matching is exact: ValueOf("TIME_SETTINGS") gives the
	/// same constant as TimeSettings, while "TimeSettings" makes Java throw
	/// IllegalArgumentException.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode ValueOf (string name)
	{
		var native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// Copies a fresh Java values() array into a new managed array on each call, so callers may
	/// change the result without affecting anything else.
	/// </summary>
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode [] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode));
	}
}
