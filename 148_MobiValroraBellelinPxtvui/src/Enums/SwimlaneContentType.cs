/*
 * Lets C# code use a Java enum of swimlane content kinds through JNI without a managed enum of its
 * own. Each of the eight constants is read from a Java static field on demand. ValueOf and Values
 * call the enum's Java static methods. The shared _members table resolves every field and method
 * by its JNI name-plus-signature key. Beyond what Java.Lang.Enum provides, this type offers no
 * instance members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType", DoNotGenerateAcw=true)]
public sealed partial class SwimlaneContentType : global::Java.Lang.Enum
{

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_AIRING']"
	[Register ("SWIMLANE_TYPE_AIRING")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeAiring {
		get {
			// The Java field is SWIMLANE_TYPE_AIRING while the C# name drops the prefix and
			// underscores; the key must keep the Java spelling, since that is what is looked up in
			// the VM.
			const string __id = "SWIMLANE_TYPE_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			// Each access goes back to Java for the field, so reading a constant inside a loop
			// costs one JNI call per read.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// The local reference is handed to the wrapper, which then owns its release.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_CHANNEL']"
	[Register ("SWIMLANE_TYPE_CHANNEL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeChannel {
		get {
			const string __id = "SWIMLANE_TYPE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_DIGITAL_CONTENT']"
	[Register ("SWIMLANE_TYPE_DIGITAL_CONTENT")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeDigitalContent {
		get {
			const string __id = "SWIMLANE_TYPE_DIGITAL_CONTENT.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_PROGRAM']"
	[Register ("SWIMLANE_TYPE_PROGRAM")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeProgram {
		get {
			const string __id = "SWIMLANE_TYPE_PROGRAM.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_RECORDING']"
	[Register ("SWIMLANE_TYPE_RECORDING")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeRecording {
		get {
			const string __id = "SWIMLANE_TYPE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_SERIE']"
	[Register ("SWIMLANE_TYPE_SERIE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeSerie {
		get {
			// SERIE is the Java field's own spelling; the C# property could be renamed freely, but
			// this string has to stay as it is.
			const string __id = "SWIMLANE_TYPE_SERIE.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_SVOD']"
	[Register ("SWIMLANE_TYPE_SVOD")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeSvod {
		get {
			const string __id = "SWIMLANE_TYPE_SVOD.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/field[@name='SWIMLANE_TYPE_TVOD']"
	[Register ("SWIMLANE_TYPE_TVOD")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneTypeTvod {
		get {
			const string __id = "SWIMLANE_TYPE_TVOD.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	internal static new IntPtr class_ref {
		get {
			// The Java class handle belongs to _members and stays valid while the type is loaded;
			// callers only borrow it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Base-class calls on this instance are routed through the same _members table as the
		// members below.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Both threshold values derive from _members, so the Java class and managed type reported
		// to the base class cannot drift apart.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The class name string must match the Java enum exactly; every constant getter and static
	/// call here resolves its ID through this one table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType", typeof (SwimlaneContentType));

	/// <summary>
	/// Used when the runtime wraps a Java reference it already has, with transfer deciding who owns
	/// that reference.
	/// </summary>
	internal SwimlaneContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
		// Turns the name into a Java string local reference; the finally block deletes it whether
		// valueOf returns or throws.
		IntPtr native_name = JNIEnv.NewString (name);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_name);
		try {
			// ValueOf("SWIMLANE_TYPE_SVOD") yields SwimlaneTypeSvod, but "SwimlaneTypeSvod" is no
			// Java constant name and makes Java's valueOf throw, which reaches the caller as an
			// exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneContentType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values gives the eight constants in declaration order; GetArray wraps each
			// one and releases the Java array reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType));
		} finally {
		}
	}
}
