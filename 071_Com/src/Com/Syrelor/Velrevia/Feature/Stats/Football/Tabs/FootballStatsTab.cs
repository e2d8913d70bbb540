/*
 * Exposes to C# a Java enum of football stats tabs: game, latest results, lineups, lineups with
 * map and standings. The constant properties, Entries, ValueOf and Values all read from the Java
 * class through the shared _members table, so each call reaches into Java rather than a C# copy.
 * Names given to ValueOf must be the Java constant names, not the C# property names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs {

	// Metadata.xml XPath class reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballStatsTab']"
	[Register ("com/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab", DoNotGenerateAcw=true)]
	public sealed class FootballStatsTab : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant property reads its Java static field on every access, keyed by field name
		/// and type descriptor, and wraps the reference that comes back.
		/// </summary>
		[Register ("GAME")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab Game {
			get {
				return global::Java.Lang.Object.GetObject<FootballStatsTab> (_members.StaticFields.GetObjectValue ("GAME.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The Java name is LATEST_RESULTS; pass that string, not LatestResults, to ValueOf.
		/// </summary>
		[Register ("LATEST_RESULTS")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab LatestResults {
			get {
				return global::Java.Lang.Object.GetObject<FootballStatsTab> (_members.StaticFields.GetObjectValue ("LATEST_RESULTS.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("LINEUPS")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab Lineups {
			get {
				return global::Java.Lang.Object.GetObject<FootballStatsTab> (_members.StaticFields.GetObjectValue ("LINEUPS.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A constant separate from LINEUPS. ValueOf matches whole names, so "LINEUPS" returns
		/// Lineups and never this constant.
		/// </summary>
		[Register ("LINEUPS_WITH_MAP")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab LineupsWithMap {
			get {
				return global::Java.Lang.Object.GetObject<FootballStatsTab> (_members.StaticFields.GetObjectValue ("LINEUPS_WITH_MAP.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("STANDINGS")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab Standings {
			get {
				return global::Java.Lang.Object.GetObject<FootballStatsTab> (_members.StaticFields.GetObjectValue ("STANDINGS.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, read from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Wraps a Java constant handed back by the calls in this file. Constants exist only on the
		/// Java side, so there is no public constructor.
		/// </summary>
		internal FootballStatsTab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Kotlin's list of all constants, fetched by a static call with no receiver and no
		/// arguments.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballStatsTab']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;";
			// Creates a Java string as a local reference; a null value gives IntPtr.Zero, so Java
			// receives null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The Java valueOf matches the name exactly. ValueOf("STANDINGS") returns
				// Standings, while ValueOf("Standings") matches no constant and the Java call
				// fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the local string reference whether the lookup succeeded or threw, because
				// local references are a limited resource.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballStatsTab']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab[] Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab;";
			try {
				// GetArray converts the Java array into a new managed array of wrappers and takes
				// over the local reference. The order follows the Java declaration order, which
				// the order of the properties here need not reflect.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballStatsTab))!;
			} finally {
			}
		}

		/// <summary>
		/// Member table for the enum class, used by every static field and method access above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/tabs/FootballStatsTab", typeof (FootballStatsTab));
	}
}
