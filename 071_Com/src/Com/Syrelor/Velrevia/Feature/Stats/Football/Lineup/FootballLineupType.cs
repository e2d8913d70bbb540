/*
 * Exposes a Java enum of lineup types to C# through JNI; it has two constants, Startup and
 * Substitutes. Each constant property reads the Java static field on every access and wraps it.
 * Entries, ValueOf and Values call the static Java methods of the same names, and all lookups go
 * through the single static _members table. There is no public constructor, so every instance
 * comes from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1416, CA1418

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
	/// <summary>
	/// <para> Represents a football lineup type. </para>
	/// </summary>
	[global::Android.Runtime.Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType", DoNotGenerateAcw=true)]
	public sealed class FootballLineupType : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the STARTUP static field on each access and wraps it with GetObject. The trailing
		/// ! only tells the compiler the value is non-null; it performs no check.
		/// </summary>
		[global::Android.Runtime.Register ("STARTUP")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType Startup {
			get {
				const string __id = "STARTUP.Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";

				var __csm = _members.StaticFields.GetObjectValue (__id);
				var __obj = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType> (__csm.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj!;
			}
		}

		/// <summary>
		/// Reads the SUBSTITUTES static field in the same way as Startup.
		/// </summary>
		[global::Android.Runtime.Register ("SUBSTITUTES")]
		public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType Substitutes {
			get {
				const string __id = "SUBSTITUTES.Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";

				var __csm = _members.StaticFields.GetObjectValue (__id);
				var __obj = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType> (__csm.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj!;
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java enum class that _members resolved.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Mirroring native class interface as-is")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so calls it makes through JniPeerMembers
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java enum class and this C# type; both are
		/// read from _members.
		/// </summary>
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
		/// The only constructor: it wraps a handle that Java already holds, which matches the fact
		/// that enum constants cannot be created from C#.
		/// </summary>
		internal FootballLineupType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static fields and static methods below are all resolved on the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType", typeof (FootballLineupType));
		/// <summary>
		/// Calls the static Java getEntries method and wraps the result as a Kotlin EnumEntries
		/// collection.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupType']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType? ValueOf (string? value)
		{
			// Takes a Java String and returns this enum type, matching the Java valueOf method.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";
			// The argument is copied into a Java string reference, which the finally block frees
			// whether the lookup succeeds or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType?[]? Values ()
		{
			// Calls the static Java values method and copies the returned Java array into a C#
			// array of FootballLineupType wrappers. The element type is passed so that GetArray
			// knows what to build.
			const string __id = "values.()[Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType));
		}
	}
}
