/*
 * Wraps a Java group object with a name, an id, a list of strings and a list of VelreViaStandings.
 * The constructor turns both strings and both lists into JNI local references, builds and
 * initialises the Java object, then deletes those references. The GroupId, GroupName, Standings
 * and Stats getters each call the Java getter through the static _members table on every read,
 * with no managed-side cache.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/VelreViaGroup", DoNotGenerateAcw=true)]
	public sealed partial class VelreViaGroup : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java group class, read from _members.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table to the base class, so its JNI calls target this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This binding's Java class, which the base class uses when choosing how to dispatch
		/// calls.
		/// </summary>
		protected override nint ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type that goes with ThresholdClass, from the same member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a group object created on the Java side; transfer says who owns the reference.
		/// </summary>
		internal VelreViaGroup (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']/constructor[@name='VelreViaGroup' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;com.fenviren.velrevia.data.models.stats.football.VelreViaStandings&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe VelreViaGroup (string? groupName, string? groupId, global::System.Collections.Generic.IList<string>? stats, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaStandings>? standings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means the Java object exists, so the constructor returns
			// without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The group name and id become new Java strings as local references, which are deleted
			// in the finally block.
			IntPtr native_groupName = JNIEnv.NewString (groupName);
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			// The string list is converted with the string-typed JavaList, so it reaches Java as a
			// list of strings.
			IntPtr native_stats = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (stats);
			// Standings are converted to a Java list of VelreViaStandings references as a local
			// reference.
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaStandings>.ToLocalJniHandle (standings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (native_groupId);
				__args [2] = new JniArgumentValue (native_stats);
				__args [3] = new JniArgumentValue (native_standings);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				// The peer takes over the new object's reference before the Java constructor runs
				// in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// All four local references are deleted even if creation throws, so the JNI local
				// table does not leak.
				JNIEnv.DeleteLocalRef (native_groupName);
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_stats);
				JNIEnv.DeleteLocalRef (native_standings);
				// The two managed lists stay alive until the native call has used their converted
				// handles.
				GC.KeepAlive (stats);
				GC.KeepAlive (standings);
			}
		}

		/// <summary>
		/// Lookup table shared by every instance for this class's constructor and getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/VelreViaGroup", typeof (VelreViaGroup));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']/method[@name='getGroupId' and count(parameter)=0]"
		public unsafe string? GroupId {
			[Register ("getGroupId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroupId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the group id from getGroupId and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']/method[@name='getGroupName' and count(parameter)=0]"
		public unsafe string? GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion path as GroupId, using the getGroupName method id.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']/method[@name='getStandings' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaStandings>? Standings {
			[Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as VelreViaStandings elements; each read makes a
				// new JNI call.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaStandings>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='VelreViaGroup']/method[@name='getStats' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? Stats {
			[Register ("getStats", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStats.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The string list getter shares the getStats name with other classes, but it
				// resolves against this class's own table.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
