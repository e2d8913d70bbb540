/*
 * Exposes the Java enum com/syrelor/velrevia/domain/models/event/PeriodsType to managed code. Its
 * constants Multiple and NoPeriods are read from Java static fields each time a getter runs.
 * Entries, ValueOf and Values call the enum's static Java methods. All access goes through the
 * static _members table, and results come back as managed wrappers built by
 * Java.Lang.Object.GetObject or JNIEnv.GetArray.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Event;

[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/PeriodsType", DoNotGenerateAcw=true)]
public sealed partial class PeriodsType : global::Java.Lang.Enum {
	/// <summary>
	/// Reads the static field MULTIPLE. The lookup string is the field name, a dot, then its JNI
	/// type, here the L...; descriptor for PeriodsType. No value is stored on the managed side, so
	/// every access makes a JNI call.
	/// </summary>
	[global::Android.Runtime.Register ("MULTIPLE")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType Multiple {
		get {
			var __v = _members.StaticFields.GetObjectValue ("MULTIPLE.Lcom/syrelor/velrevia/domain/models/event/PeriodsType;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The Java name NO_PERIODS maps to NoPeriods. ValueOf needs the Java spelling:
	/// ValueOf("NO_PERIODS") matches this constant, and ValueOf("NoPeriods") does not.
	/// </summary>
	[global::Android.Runtime.Register ("NO_PERIODS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType NoPeriods {
		get {
			var __v = _members.StaticFields.GetObjectValue ("NO_PERIODS.Lcom/syrelor/velrevia/domain/models/event/PeriodsType;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// JNI class handle for PeriodsType from _members; hides the base enum's class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Supplies _members to the base class for its JNI calls on this instance.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; this is how each constant returned by the getters, ValueOf
	/// and Values becomes a managed PeriodsType.
	/// </summary>
	internal PeriodsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Calls the static getEntries with no arguments; the result is a Kotlin EnumEntries, returned
	/// through its managed interface IEnumEntries.
	/// </summary>
	public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='PeriodsType']/method[@name='getEntries' and count(parameter)=0]"
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='PeriodsType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? ValueOf (string? value)
	{
		// Static valueOf with one String argument. A standard Java enum valueOf throws
		// IllegalArgumentException when no constant has exactly that name, so an unmatched name
		// arrives as a Java exception, not as null.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";
		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string whether valueOf returns or throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='PeriodsType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType[]? Values ()
	{
		// The [ before the class descriptor in this signature marks the return as a Java array of
		// PeriodsType.
		const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";

		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray turns the Java array into a managed PeriodsType[] and releases the array's
		// local reference.
		return (global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType));
	}

	/// <summary>
	/// Declared last, but as a static field initializer it is set before any static member here
	/// reads it, so the constant getters can use it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/PeriodsType", typeof (PeriodsType));
}
