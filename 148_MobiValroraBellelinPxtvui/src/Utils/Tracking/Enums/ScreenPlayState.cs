/*
 * Gives .NET code access to the constants of a Java enum over JNI. Each static property reads one
 * Java static field by its name and type signature. ValueOf and Values call the enum's static
 * methods, and Value calls an instance method that returns a string. All of these go through the
 * one static _members table, which is bound to the Java class by its JNI name. Returned local
 * references are handed to a managed wrapper or string conversion, which takes charge of releasing
 * them. The IValueEnum interface is met by forwarding to Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState", DoNotGenerateAcw=true)]
public sealed class ScreenPlayState : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='FUTURE']"
	[Register ("FUTURE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState Future {
		get {
			// The field key is the Java constant name, a dot, then the field's JNI type signature.
			// If either part is misspelled, the lookup fails at run time rather than at build
			// time.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("FUTURE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='LIVE_NOT_PLAYABLE']"
	[Register ("LIVE_NOT_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState LiveNotPlayable {
		// Nothing caches the result, so every read repeats the JNI field lookup and the wrapper
		// lookup. Code that tests one constant many times can keep it in a local.
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("LIVE_NOT_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='LIVE_PLAYABLE']"
	[Register ("LIVE_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState LivePlayable {
		// The .NET name is the Pascal-case form of the Java name: LIVE_PLAYABLE becomes
		// LivePlayable. Only the Register name and the field key need the Java spelling.
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("LIVE_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='PAST_NO_REPLAY']"
	[Register ("PAST_NO_REPLAY")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState PastNoReplay {
		get {
			// TransferLocalRef hands the field's local reference to the wrapper that GetObject
			// returns, so this getter must not delete it as well.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("PAST_NO_REPLAY.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='PAST_REPLAY_NOT_PLAYABLE']"
	[Register ("PAST_REPLAY_NOT_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState PastReplayNotPlayable {
		get {
			// The ! only silences the nullable warning. If the Java field held null, this getter
			// would still return null.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("PAST_REPLAY_NOT_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='PAST_REPLAY_PLAYABLE']"
	[Register ("PAST_REPLAY_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState PastReplayPlayable {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("PAST_REPLAY_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='RECORDING_NOT_PLAYABLE']"
	[Register ("RECORDING_NOT_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState RecordingNotPlayable {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("RECORDING_NOT_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='RECORDING_PLAYABLE']"
	[Register ("RECORDING_PLAYABLE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState RecordingPlayable {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("RECORDING_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/field[@name='VOD']"
	[Register ("VOD")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState Vod {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState>(_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// One lookup table serves every field and method call in this class. It is keyed by the
	/// slash-separated JNI class name, which must match the Java package path for any member to
	/// resolve.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState", typeof (ScreenPlayState));

	/// <summary>
	/// Returns the JNI handle of this Java class. The new modifier hides the inherited class_ref,
	/// so code using this type gets this enum's class and not java.lang.Enum's.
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
		// Hands the base Java.Lang.Object this class's member table in place of the one inherited
		// from java.lang.Enum.
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType report this exact Java class and managed type. The base
		// class compares them with the runtime type when it decides how to dispatch a call.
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
	/// Only the runtime calls this constructor, to wrap the handle of an existing Java constant.
	/// Because it is internal, other assemblies cannot create wrappers. The transfer argument tells
	/// the base class what to do with the incoming reference.
	/// </summary>
	internal ScreenPlayState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register ("value", "()Ljava/lang/String;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public unsafe string Value ()
	{
		const string __id = "value.()Ljava/lang/String;";
		// Makes a virtual JNI call on this Java constant, so the string comes from whichever
		// value() the Java object carries. The id must match the Java name and signature exactly.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// Converts the returned java.lang.String to a .NET string and releases its local
		// reference. A null from Java would pass through despite the !.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState ValueOf (string name)
	{
		// Copies the name into a new Java string local reference. Java matches it case-sensitively
		// against the constant names: ValueOf("VOD") finds Vod, but ValueOf("Vod") makes the Java
		// call throw, and that surfaces here as an exception.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// The Java signature takes a single String, so one argument slot is enough. stackalloc
			// keeps that slot on the stack only for the duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Runs even when valueOf throws, so the local reference made for the name is released.
			// Repeated failed lookups therefore do not pile up references.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ScreenPlayState']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
		// Calls the Java static values(), which returns a fresh array holding every constant in
		// its Java declaration order.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray builds a managed array with one wrapper per element and takes over the array's
		// local reference. Changing the .NET array has no effect on the Java side.
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState));
	}

	/// <summary>
	/// Explicit IValueEnum member, reachable only through the interface. It forwards to Value and
	/// hands back a Java object instead of a .NET string.
	/// </summary>
	global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
	{
		// The cast goes through Java.Lang.Object's implicit conversion from string, which builds a
		// new Java string. Each interface call therefore crosses JNI once for value() and again
		// for this object.
		return (Java.Lang.Object?) Value ();
	}
}
