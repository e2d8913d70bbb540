/*
 * Makes a two-constant Java enum of swimlane kinds, BANNER and CARROUSEL, available to C# through
 * JNI. Both constants are fetched from Java static fields through the shared _members table.
 * ValueOf and Values reach the enum's Java static methods the same way, and each returns wrappers
 * that own their JNI references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneType']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/SwimlaneType", DoNotGenerateAcw=true)]
public sealed partial class SwimlaneType : global::Java.Lang.Enum
{

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneType']/field[@name='BANNER']"
	[Register ("BANNER")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType Banner {
		get {
			// The key joins the Java field name and its JNI type signature; a mismatch only shows
			// up at run time.
			const string __id = "BANNER.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneType']/field[@name='CARROUSEL']"
	[Register ("CARROUSEL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType Carrousel {
		get {
			// CARROUSEL with the double R is the Java field's spelling, and this key must match it
			// exactly.
			const string __id = "CARROUSEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	internal static new IntPtr class_ref {
		get {
			// Borrowed handle to the Java class owned by _members; callers must not delete it.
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
	/// Built once from the JNI class name and managed type; every lookup in this class goes through
	/// it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneType", typeof (SwimlaneType));

	internal SwimlaneType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
		// The Java string for name is freed in the finally block whether or not valueOf succeeds.
		IntPtr native_name = JNIEnv.NewString (name);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_name);
		try {
			// ValueOf("BANNER") returns Banner; any other text, including "Banner", makes Java
			// throw.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
		try {
			// The Java array holds both constants in declaration order; GetArray wraps them and
			// releases the array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType));
		} finally {
		}
	}
}
