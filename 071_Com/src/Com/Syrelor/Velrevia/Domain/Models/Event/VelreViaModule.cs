/*
 * Exposes the Java enum com/syrelor/velrevia/domain/models/event/VelreViaModule to managed code.
 * Fourteen constants, from Chat to Tutorial, are each read from a Java static field on every
 * access. Entries, ValueOf and Values call the enum's static Java methods. Java names are upper
 * case with underscores and the managed names are their Pascal-case forms, so STATS_LINEUP_MAP
 * appears as StatsLineupMap. All calls resolve through the static _members table keyed by the JNI
 * class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Event;

[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/VelreViaModule", DoNotGenerateAcw=true)]
public sealed partial class VelreViaModule : global::Java.Lang.Enum {
	/// <summary>
	/// Reads the static field CHAT. The lookup string is the field name, a dot and the JNI
	/// descriptor L...; of the enum class, so renaming the Java constant breaks this lookup at run
	/// time rather than at build time.
	/// </summary>
	[global::Android.Runtime.Register ("CHAT")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Chat {
		get {
			var __v = _members.StaticFields.GetObjectValue ("CHAT.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			// GetObject wraps the returned reference as a VelreViaModule and takes over its local
			// reference; the `!` only silences the compiler.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java name DVR; ValueOf("DVR") names the same constant.
	/// </summary>
	[global::Android.Runtime.Register ("DVR")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Dvr {
		get {
			var __v = _members.StaticFields.GetObjectValue ("DVR.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// LIKE. Each getter reads its field again, so there is no managed cache to keep in step with
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("LIKE")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Like {
		get {
			var __v = _members.StaticFields.GetObjectValue ("LIKE.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java name MARKERS: ValueOf("MARKERS") matches it and ValueOf("Markers") does not, since
	/// valueOf compares names exactly.
	/// </summary>
	[global::Android.Runtime.Register ("MARKERS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Markers {
		get {
			var __v = _members.StaticFields.GetObjectValue ("MARKERS.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// MATCHCAST is a single word in Java, so the managed name is Matchcast with no inner capital.
	/// </summary>
	[global::Android.Runtime.Register ("MATCHCAST")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Matchcast {
		get {
			var __v = _members.StaticFields.GetObjectValue ("MATCHCAST.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java name SETTINGS, read the same way as the constants above.
	/// </summary>
	[global::Android.Runtime.Register ("SETTINGS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Settings {
		get {
			var __v = _members.StaticFields.GetObjectValue ("SETTINGS.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("SHARE")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Share {
		get {
			var __v = _members.StaticFields.GetObjectValue ("SHARE.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// STATS is a constant of its own; the STATS_ constants below are separate Java fields, not
	/// values derived from it.
	/// </summary>
	[global::Android.Runtime.Register ("STATS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Stats {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// STATS_GAME becomes StatsGame: each part between underscores starts with a capital.
	/// </summary>
	[global::Android.Runtime.Register ("STATS_GAME")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule StatsGame {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS_GAME.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// STATS_LINEUP; the next constant, STATS_LINEUP_MAP, is a different field despite the shared
	/// prefix.
	/// </summary>
	[global::Android.Runtime.Register ("STATS_LINEUP")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule StatsLineup {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS_LINEUP.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// STATS_LINEUP_MAP has three parts and becomes StatsLineupMap; pass "STATS_LINEUP_MAP" to
	/// ValueOf, not the managed name.
	/// </summary>
	[global::Android.Runtime.Register ("STATS_LINEUP_MAP")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule StatsLineupMap {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS_LINEUP_MAP.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java name STATS_RESULTS, read as StatsResults.
	/// </summary>
	[global::Android.Runtime.Register ("STATS_RESULTS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule StatsResults {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS_RESULTS.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java name STATS_STANDINGS, read as StatsStandings.
	/// </summary>
	[global::Android.Runtime.Register ("STATS_STANDINGS")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule StatsStandings {
		get {
			var __v = _members.StaticFields.GetObjectValue ("STATS_STANDINGS.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// TUTORIAL; ValueOf("TUTORIAL") returns this constant.
	/// </summary>
	[global::Android.Runtime.Register ("TUTORIAL")]
	public static global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule Tutorial {
		get {
			var __v = _members.StaticFields.GetObjectValue ("TUTORIAL.Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;");
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// JNI class handle for VelreViaModule from _members; hides the base enum's class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Supplies _members to the base class for the JNI calls it makes on this instance.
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
	/// Wraps an existing Java reference. With no public constructor, every managed VelreViaModule
	/// comes through here, via GetObject in the getters and ValueOf or GetArray in Values.
	/// </summary>
	internal VelreViaModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Static getEntries with no arguments, returned as the Kotlin EnumEntries interface
	/// IEnumEntries.
	/// </summary>
	public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='VelreViaModule']/method[@name='getEntries' and count(parameter)=0]"
		[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='VelreViaModule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule? ValueOf (string? value)
	{
		// Static valueOf taking one String. A standard Java enum valueOf throws
		// IllegalArgumentException for a name that matches no constant exactly, so "Chat" fails
		// while "CHAT" succeeds.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;";
		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string whether valueOf returns or throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='VelreViaModule']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule[]? Values ()
	{
		// The [ in the return part of this signature marks an array of VelreViaModule.
		const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/event/VelreViaModule;";

		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray turns the Java array into a managed VelreViaModule[] and releases the array's
		// local reference.
		return (global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Models.Event.VelreViaModule));
	}

	/// <summary>
	/// Static field initializer, set before any static member here reads it, so every constant
	/// getter can rely on it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/VelreViaModule", typeof (VelreViaModule));
}
