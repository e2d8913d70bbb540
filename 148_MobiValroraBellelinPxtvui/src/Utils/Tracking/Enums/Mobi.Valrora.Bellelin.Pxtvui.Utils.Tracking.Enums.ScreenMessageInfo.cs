/*
 * Gives .NET code the two constants, DETAIL_PAGE and TOAST_MESSAGE, of a Java enum class used for
 * tracking. All access goes through the static _members table for that Java class. The properties
 * read static fields, Entries, Values and ValueOf call static methods, and Value calls getValue on
 * one wrapped constant. Each call crosses JNI, and returned local references are released through
 * TransferLocalRef.
 */
using Android.Runtime;
using Java.Interop;
using __IntPtr = global::System.IntPtr;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo", DoNotGenerateAcw=true)]
public sealed partial class ScreenMessageInfo : global::Java.Lang.Enum {

	/// <summary>
	/// Every field and method lookup below resolves against this Java class path, so it must match
	/// the class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo", typeof (ScreenMessageInfo));

	/// <summary>
	/// The key is the field name, a dot, then its JNI type, here an object of this enum class. The
	/// field is read again through JNI on every access.
	/// </summary>
	[Register ("DETAIL_PAGE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenMessageInfo constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? DetailPage => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo> (_members.StaticFields.GetObjectValue ("DETAIL_PAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// TOAST_MESSAGE is looked up the same way. If the Java class has no field by that name, the
	/// read fails when the property is used, not at compile time.
	/// </summary>
	[Register ("TOAST_MESSAGE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenMessageInfo constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? ToastMessage => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo> (_members.StaticFields.GetObjectValue ("TOAST_MESSAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Returns the JNI class handle owned by _members. Callers only borrow it.
	/// </summary>
	internal static __IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class this type's member table, so instance calls resolve against the
	/// ScreenMessageInfo Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Taken from the same _members table as JniPeerMembers, so both report this one Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override __IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used when an existing Java constant is wrapped, for example by the GetObject calls above.
	/// The transfer argument says whether the wrapper takes over the reference.
	/// </summary>
	internal ScreenMessageInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Calls the static getEntries method Kotlin gives enum classes and wraps the EnumEntries
	/// result. The ! marks it as non-null.
	/// </summary>
	public unsafe static global::Kotlin.Enums.IEnumEntries Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			try {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	/// <summary>
	/// Calls getValue on this constant's Java object without virtual dispatch. The Java string
	/// becomes a .NET string, and its local reference is released. The text may differ from the
	/// constant name ValueOf expects.
	/// </summary>
	public unsafe string Value {
		[Register ("getValue", "()Ljava/lang/String;", "")]
		get {
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenMessageInfo']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenMessageInfo constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenMessageInfo constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? ValueOf (string? value)
	{
		// The Java copy of the argument is a local reference, and the finally block deletes it
		// even if valueOf throws.
		nint native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// Matching is by exact constant name. ValueOf("TOAST_MESSAGE") returns the same
			// constant as ToastMessage, while any other spelling makes Java throw
			// IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenMessageInfo']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenMessageInfo constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenMessageInfo constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo [] Values ()
	{
		try {
			// Converts the new Java array from values, in declaration order, into a managed
			// ScreenMessageInfo[] and releases the array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo))!;
		} finally {
		}
	}

}
