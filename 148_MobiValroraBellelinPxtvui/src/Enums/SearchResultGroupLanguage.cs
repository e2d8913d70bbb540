/*
 * Makes a Java enum of search result languages usable from managed code, as a Java.Lang.Enum peer.
 * Constants are read from Java static fields. AiringLabelId and VodLabelId call per-constant Java
 * getters. ValueOf, Values and Entries call Java static methods, all through the shared _members
 * table. Every returned local reference is wrapped with TransferLocalRef so the wrapper owns and
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;


[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage", DoNotGenerateAcw=true)]
public sealed class SearchResultGroupLanguage : global::Java.Lang.Enum {
	/// <summary>
	/// JNI lookup table for this Java class. The "name.signature" keys below are resolved through
	/// it to field and method IDs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage", typeof (SearchResultGroupLanguage));
	
	/// <summary>
	/// Each get crosses JNI to read the static field. The key must match the Java field name and
	/// type descriptor exactly, or the lookup fails at run time.
	/// </summary>
	[Register ("ALL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage All {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (_members.StaticFields.GetObjectValue ("ALL.Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("DUTCH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage Dutch {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (_members.StaticFields.GetObjectValue ("DUTCH.Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
	[Register ("FRENCH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage French {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (_members.StaticFields.GetObjectValue ("FRENCH.Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle for internal callers that need the jclass itself.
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
	/// Wraps an existing Java reference, with transfer deciding ownership. Being internal, it stops
	/// outside code from creating new constants.
	/// </summary>
	internal SearchResultGroupLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Calls the Java getter nonvirtually on this constant and returns a plain int, so unlike a
	/// boxed Integer it cannot be null. The value is read over JNI on every access.
	/// </summary>
	public global::System.Int32 AiringLabelId {
		[Register ("getAiringLabelId", "()I", "")]
		get {
			const string __id = "getAiringLabelId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Kotlin's EnumEntries list of the constants in declaration order, fetched from the static
	/// getter on every access.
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
	/// Separate per-constant int read the same way as AiringLabelId. The two come from independent
	/// Java getters, so neither is derived from the other.
	/// </summary>
	public global::System.Int32 VodLabelId {
		[Register ("getVodLabelId", "()I", "")]
		get {
			const string __id = "getVodLabelId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}


	/// <summary>
	/// Wraps the name in a Java string, calls valueOf, and deletes that reference in finally even
	/// if the lookup throws. Matching is exact: ValueOf("DUTCH") gives the same constant as Dutch,
	/// while "Dutch" makes Java throw IllegalArgumentException.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage ValueOf (string value)
	{
		var native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Copies a fresh Java values() array into a new managed array on each call, so changing the
	/// result touches neither the enum nor later results.
	/// </summary>
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage [] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage));
	}
}
