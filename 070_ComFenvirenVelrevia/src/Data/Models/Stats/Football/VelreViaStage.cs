/*
 * Wraps a Java tournament-stage object with a stage name, a list of VelreViaGroup and a type
 * string. TypeGroup and TypeKnockout are the two type values declared on the class. The nested
 * Companion wraps the Java companion class with its own peer plumbing. The constructor marshals
 * its arguments to temporary JNI references, creates and initialises the Java object, then frees
 * them. Each getter calls Java on every read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/VelreViaStage", DoNotGenerateAcw=true)]
	public sealed partial class VelreViaStage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/field[@name='TYPE_GROUP']"
		[Register ("TYPE_GROUP")]
		public const string TypeGroup = (string) "group";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/field[@name='TYPE_KNOCKOUT']"
		[Register ("TYPE_KNOCKOUT")]
		public const string TypeKnockout = (string) "knockout";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/VelreViaStage$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of the nested Java companion class, from the companion's own
			/// _members.
			/// </summary>
			internal static new nint class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the companion's base class its own member table, separate from the outer
			/// stage's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java companion instance; only the runtime can build one, since
			/// this is the only constructor declared.
			/// </summary>
			internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed by the nested Java class name, so companion lookups never resolve against
			/// VelreViaStage itself.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/VelreViaStage$Companion", typeof (Companion));
		}

		/// <summary>
		/// JNI class handle for VelreViaStage itself, distinct from the companion's.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited JNI calls resolve against the stage class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Stage class handle that the base class checks when dispatching calls.
		/// </summary>
		protected override nint ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type matching ThresholdClass, from the same member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a stage object that already exists in Java; transfer sets ownership of the
		/// reference.
		/// </summary>
		internal VelreViaStage (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/constructor[@name='VelreViaStage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.VelreViaGroup&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", "")]
		public unsafe VelreViaStage (string stageName, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGroup>? groups, string type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this peer already has a Java object, construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The stage name and type become Java string local references, and the groups list
			// becomes a Java list local reference.
			IntPtr native_stageName = JNIEnv.NewString (stageName);
			IntPtr native_groups = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGroup>.ToLocalJniHandle (groups);
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				// Three slots in signature order: name, groups, type; type is last, unlike the
				// order of the getters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_stageName);
				__args [1] = new JniArgumentValue (native_groups);
				__args [2] = new JniArgumentValue (native_type);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this peer before FinishCreateInstance runs its
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes all three local references whether or not creation succeeds.
				JNIEnv.DeleteLocalRef (native_stageName);
				JNIEnv.DeleteLocalRef (native_groups);
				JNIEnv.DeleteLocalRef (native_type);
				// Only groups needs KeepAlive, since both strings were copied into new Java
				// strings.
				GC.KeepAlive (groups);
			}
		}

		/// <summary>
		/// Shared JNI lookup table for the stage class's constructor and getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/VelreViaStage", typeof (VelreViaStage));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/method[@name='getGroups' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGroup>? Groups {
			[Register ("getGroups", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGroups.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as VelreViaGroup elements and takes over the local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGroup>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/method[@name='getStageName' and count(parameter)=0]"
		public unsafe string? StageName {
			[Register ("getStageName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStageName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Stage name from getStageName, converted and released on each read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaStage']/method[@name='getType' and count(parameter)=0]"
		public unsafe string? Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the raw type string; compare it with TypeGroup or TypeKnockout, because
				// it is not turned into an enum here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
