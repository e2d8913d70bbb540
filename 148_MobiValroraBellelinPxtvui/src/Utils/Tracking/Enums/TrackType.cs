/*
 * Exposes two constants of a Java enum, ACTION and SCREEN, by reading their Java static fields
 * over JNI. ValueOf and Values call the enum's static methods. All members share the static
 * _members table bound to the Java class name. Unlike the other two enums in this document, it
 * binds no value() method and does not implement IValueEnum, so it cannot be passed where that
 * interface is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType", DoNotGenerateAcw=true)]
public sealed class TrackType : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/field[@name='ACTION']"
	[Register ("ACTION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType Action {
		get {
			// Each read repeats the JNI lookup of the ACTION field, keyed by name plus type
			// signature. TransferLocalRef gives the wrapper ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType>(_members.StaticFields.GetObjectValue ("ACTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/field[@name='SCREEN']"
	[Register ("SCREEN")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType Screen {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType>(_members.StaticFields.GetObjectValue ("SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The JNI class name here must match the Java package path, since every field and method id
	/// below is resolved against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType", typeof (TrackType));

	/// <summary>
	/// The new modifier hides the inherited class_ref, so this returns the handle of this enum's
	/// Java class.
	/// </summary>
	new internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType describe this exact class, so the base class's dispatch
		// check treats instances as TrackType.
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Only the runtime calls this constructor, to wrap the handle of an existing Java constant;
	/// being internal keeps other assemblies from creating wrappers.
	/// </summary>
	internal TrackType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType ValueOf (string name)
	{
		// Java matches the name exactly: ValueOf("SCREEN") returns Screen, while ValueOf("Screen")
		// throws from the Java side.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Frees the name's local reference even when valueOf throws.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Wraps each element of the fresh array from Java's values() in declaration order. The
		// managed copy is detached from Java.
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType));
	}
}
