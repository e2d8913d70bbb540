/*
 * Exposes a Java enum of subtitle choices to C# through JNI, so managed code can read its
 * constants and call its methods while the Java object stays the real value. One static _members
 * table, built from the Java class name and this type, is the route for everything. The constant
 * getters read Java static fields through it. CC, GetLanguageCode and LanguageResource call Java
 * methods on the wrapped reference. ValueOf, Values and Entries call the enum's Java static
 * methods. Implementing ILanguageEnum lets this wrapper be passed wherever the program expects
 * that interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage", DoNotGenerateAcw=true)]
public sealed partial class SubtitleLanguage : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum
{
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='DUTCH']"
	[Register ("DUTCH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Dutch {
		get {
			// The key is the Java field name, a dot, then the field's JNI type signature; if it
			// does not match the Java class, the lookup fails at run time, not at compile time.
			const string __id = "DUTCH.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			// The static field is read anew on every access; only the field ID is resolved and
			// kept by _members, not the value.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef gives the wrapper ownership of the local reference read above, so
			// the wrapper releases it and nothing here may delete it; the trailing ! only quiets
			// the nullable check and does nothing at run time.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='DUTCHCC']"
	[Register ("DUTCHCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Dutchcc {
		get {
			// DUTCHCC is a separate Java constant from DUTCH, so the two wrappers never compare
			// equal; whether a value is CC is read through the CC property, not inferred from the
			// name.
			const string __id = "DUTCHCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ENGLISH']"
	[Register ("ENGLISH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage English {
		get {
			const string __id = "ENGLISH.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ENGLISHCC']"
	[Register ("ENGLISHCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Englishcc {
		get {
			const string __id = "ENGLISHCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='FRENCH']"
	[Register ("FRENCH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage French {
		get {
			const string __id = "FRENCH.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='FRENCHCC']"
	[Register ("FRENCHCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Frenchcc {
		get {
			const string __id = "FRENCHCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='GERMAN']"
	[Register ("GERMAN")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage German {
		get {
			const string __id = "GERMAN.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='GERMANCC']"
	[Register ("GERMANCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Germancc {
		get {
			const string __id = "GERMANCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ITALIAN']"
	[Register ("ITALIAN")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Italian {
		get {
			const string __id = "ITALIAN.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ITALIANCC']"
	[Register ("ITALIANCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Italiancc {
		get {
			const string __id = "ITALIANCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='NONE']"
	[Register ("NONE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage None {
		get {
			// NONE is an ordinary Java constant, not a null reference, so code that means no
			// subtitles should compare against this value instead of testing for null.
			const string __id = "NONE.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ORIGINAL']"
	[Register ("ORIGINAL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Original {
		get {
			const string __id = "ORIGINAL.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='ORIGINALCC']"
	[Register ("ORIGINALCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Originalcc {
		get {
			const string __id = "ORIGINALCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='SPANISH']"
	[Register ("SPANISH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Spanish {
		get {
			const string __id = "SPANISH.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/field[@name='SPANISHCC']"
	[Register ("SPANISHCC")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage Spanishcc {
		get {
			const string __id = "SPANISHCC.Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	internal static new IntPtr class_ref {
		get {
			// Returns the JNI handle of the Java class that _members resolved; it is not a new
			// reference, so callers must not delete it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the shared _members table to the base Java.Lang.Object code, which uses it for
		// calls it makes on this instance.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		// this wrapper stands for; both come from _members, so they always agree with the class
		// name given there.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Created once per type from the JNI class name and the managed type; every field read and
	/// method call in this class goes through it, so a wrong name here breaks all of them at once.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage", typeof (SubtitleLanguage));

	/// <summary>
	/// Used by the runtime to wrap an existing Java reference, as GetObject does in the getters
	/// above; transfer says whether the wrapper takes over that reference or only uses it.
	/// </summary>
	internal SubtitleLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='isCC' and count(parameter)=0]"
	public unsafe bool CC {

		[Register ("isCC", "()Z", "")]
		get {
			const string __id = "isCC.()Z";
			try {
				// isCC is called non-virtually, so the method defined on this Java enum class runs
				// directly without override lookup, and its Java boolean is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("setCC", "(Z)V", "")]
		set {
			const string __id = "setCC.(Z)V";
				// The one argument is built on the stack; it only has to live until the call
				// returns, which holds because the JNI call is synchronous.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				// Nothing is stored on the C# side, so a later CC read reports whatever the Java
				// object returns.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='getEntries' and count(parameter)=0]"
	public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			try {
				// getEntries is a static Kotlin method; its result is wrapped as a Kotlin
				// EnumEntries object rather than turned into the managed array that Values
				// returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='getLanguageCode' and count(parameter)=0]"
	[Register ("getLanguageCode", "()[Ljava/lang/String;", "")]
	public unsafe string[] GetLanguageCode ()
	{
		const string __id = "getLanguageCode.()[Ljava/lang/String;";
		try {
			// Unlike the non-virtual call in CC, this dispatches through the Java object's own
			// class, so an override on a particular constant is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray turns the Java String array into a managed string array and, because of
			// TransferLocalRef, also releases the Java array's local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='getLanguageResource' and count(parameter)=0]"
	public unsafe int LanguageResource {

		[Register ("getLanguageResource", "()I", "")]
		get {
			const string __id = "getLanguageResource.()I";
			try {
				// Same virtual dispatch as GetLanguageCode; the int is passed back exactly as Java
				// gives it, with no mapping on the C# side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage ValueOf (string value)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
		// The name becomes a Java string local reference that must be freed after the call, which
		// the finally block does even when valueOf throws.
		IntPtr native_value = JNIEnv.NewString (value);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_value);
		try {
			// Java's valueOf accepts only an exact constant name: ValueOf("SPANISHCC") returns
			// Spanishcc, while ValueOf("Spanishcc"), the C# property name, makes Java throw, and
			// that exception reaches the caller as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SubtitleLanguage']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SubtitleLanguage;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values returns a fresh array of all constants in declaration order; GetArray
			// wraps each element as a SubtitleLanguage and releases the array reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SubtitleLanguage));
		} finally {
		}
	}
}
