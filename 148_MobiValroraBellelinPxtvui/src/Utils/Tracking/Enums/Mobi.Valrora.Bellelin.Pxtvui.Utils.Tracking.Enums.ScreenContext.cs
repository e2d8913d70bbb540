/*
 * Gives .NET code the constants of a Java enum class of tracking screen contexts. All access goes
 * through the static _members table, which names the Java class by its JNI path. The eight static
 * properties each read one enum field. Entries, Values and ValueOf call static methods of the
 * class, and Value calls an instance getter on the wrapped constant. Nothing but that table is
 * kept on the .NET side, so each call crosses JNI again. Every local reference a call returns is
 * handed over with TransferLocalRef, so the wrapper or the string conversion releases it.
 */
using Android.Runtime;
using Java.Interop;
using __IntPtr = global::System.IntPtr;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext", DoNotGenerateAcw=true)]
public sealed partial class ScreenContext : global::Java.Lang.Enum {

	/// <summary>
	/// Holds the Java class and the field and method IDs, which are looked up by name and
	/// signature. The class path string must match the Java class exactly, since every lookup below
	/// is made against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext", typeof (ScreenContext));

	/// <summary>
	/// The key passed to GetObjectValue is the Java field name, a dot, then the field's JNI type
	/// signature. For IN_APP_BROWSING, the part after the dot (L, the class path, then ;) says the
	/// field holds an object of this enum class. GetObject wraps the returned local reference with
	/// TransferLocalRef, so no manual release is needed. The field is read again on every access.
	/// </summary>
	[Register ("IN_APP_BROWSING")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? InAppBrowsing => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("IN_APP_BROWSING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// As for every constant here, the [Register] name and the field name inside the key must both
	/// match a Java field. A name the Java class lacks still compiles, but it fails when the
	/// property is read.
	/// </summary>
	[Register ("MY_VIDEOS_NO_CONTINUE_WATCHING_ITEMS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? MyVideosNoContinueWatchingItems => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_NO_CONTINUE_WATCHING_ITEMS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("MY_VIDEOS_NO_RECORDINGS")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? MyVideosNoRecordings => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_NO_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("VELREVIA_AVAILABLE")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? VelreViaAvailable => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("VELREVIA_AVAILABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// PARENTAL_OFF and PARENTAL_ON are two separate fields. This class holds no mapping from a
	/// flag to either one, so callers pick the property themselves.
	/// </summary>
	[Register ("PARENTAL_OFF")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? ParentalOff => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("PARENTAL_OFF.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("PARENTAL_ON")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? ParentalOn => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("PARENTAL_ON.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SEARCH_FREE_TEXT")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? SearchFreeText => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("SEARCH_FREE_TEXT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	[Register ("SEARCH_SUGGESTION")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? SearchSuggestion => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("SEARCH_SUGGESTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Returns the raw JNI class handle held by _members. That handle stays owned by _members, not
	/// by the caller.
	/// </summary>
	internal static __IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class this type's own member table, so calls it makes on an instance resolve
	/// against the ScreenContext Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType both come from _members. They therefore always name the
	/// same Java class and managed type as JniPeerMembers above.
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
	/// Called when an existing Java constant is wrapped, as in the GetObject calls above. The
	/// transfer argument tells the base class whether it takes over the given reference. Because
	/// the constructor is internal, other assemblies cannot create wrappers directly.
	/// </summary>
	internal ScreenContext (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Calls the static getEntries method that Kotlin provides on enum classes and wraps the
	/// returned EnumEntries list. The ! marks the result as non-null for the compiler.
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
	/// Calls the Java getValue getter on the object behind this wrapper without virtual dispatch.
	/// The returned Java string is converted to a .NET string, and TransferLocalRef releases its
	/// local reference. This text comes from the Java class and may differ from the constant name
	/// that ValueOf matches.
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

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenContext']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenContext constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext? ValueOf (string? value)
	{
		// NewString makes a Java copy of the argument as a local reference. The finally block
		// deletes it whether or not the call below throws.
		nint native_value = JNIEnv.NewString (value);
		try {
			// A single JNI argument slot is allocated on the stack to carry that string into
			// valueOf.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// Java enum valueOf matches the constant name exactly, including case.
			// ValueOf("PARENTAL_ON") yields the same constant as ParentalOn. "parental_on" or an
			// unknown name makes Java throw IllegalArgumentException, which reaches the caller as
			// an exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenContext']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;", "")]
	[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ScreenContext constructors are not trimmable")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046", Justification = "ScreenContext constructors are not trimmable")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext [] Values ()
	{
		try {
			// The static values method returns a new Java array of all constants in declaration
			// order. JNIEnv.GetArray copies it into a managed ScreenContext[] of wrappers and
			// releases the array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext))!;
		} finally {
		}
	}

}
