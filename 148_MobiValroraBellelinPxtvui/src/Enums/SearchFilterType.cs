/*
 * Makes a Java enum of search filter choices usable from managed code, as a Java.Lang.Enum peer.
 * Constants come from Java static fields, LabelId calls an instance getter, and ValueOf, Values
 * and Entries call Java static methods, all through the shared _members table. Returned local
 * references are wrapped with TransferLocalRef so the wrapper owns and frees them. LabelId differs
 * from the plain int ids in the other enums: it can be null.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;


[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/SearchFilterType", DoNotGenerateAcw=true)]
public sealed class SearchFilterType : global::Java.Lang.Enum {
	/// <summary>
	/// JNI lookup table for this Java class. Each "name.signature" key below resolves to a field or
	/// method ID through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SearchFilterType", typeof (SearchFilterType));
	
	/// <summary>
	/// Each get reads the static field over JNI. The key must match the Java field name and type
	/// descriptor exactly.
	/// </summary>
	[Register ("AIRING")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType Airing {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType> (_members.StaticFields.GetObjectValue ("AIRING.Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("ALL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType All {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType> (_members.StaticFields.GetObjectValue ("ALL.Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("NO_FILTER")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType NoFilter {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType> (_members.StaticFields.GetObjectValue ("NO_FILTER.Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("VOD")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType Vod {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle for internal callers that need the jclass rather than a peer.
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
	/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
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
	/// Wraps an existing Java reference, with transfer deciding whether the peer owns it. Being
	/// internal, outside code cannot create new constants.
	/// </summary>
	internal SearchFilterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Kotlin's EnumEntries list of the constants in declaration order, fetched anew from the
	/// static getter on every access.
	/// </summary>
	public static global::Kotlin.Enums.IEnumEntries Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns a boxed Java Integer, not an int. A null from the Java getter stays null here,
	/// because GetObject maps a zero handle to null. Callers must check for null before calling
	/// IntValue(), and must not treat a missing label as 0.
	/// </summary>
	public global::Java.Lang.Integer LabelId {
		[Register ("getLabelId", "()Ljava/lang/Integer;", "")]
		get {
			const string __id = "getLabelId.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}


	/// <summary>
	/// Wraps the name in a Java string, calls valueOf, and frees that string in finally even when
	/// the lookup throws. Matching is exact: ValueOf("NO_FILTER") gives the same constant as
	/// NoFilter, while "NoFilter" makes Java throw IllegalArgumentException.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType ValueOf (string value)
	{
		var native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Copies a fresh Java values() array into a new managed array of wrapped constants on each
	/// call. Changing the result affects nothing else.
	/// </summary>
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType [] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SearchFilterType;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchFilterType));
	}
}
