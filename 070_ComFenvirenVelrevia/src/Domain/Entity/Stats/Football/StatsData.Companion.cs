/*
 * Gives C# a Java StatsData, which bundles an event config, game info, team lineups, a list of
 * StageInfo stages and latest results. The constructor turns each argument into a JNI reference,
 * creates the Java object and then releases the temporary list reference. The five getters each
 * make a new nonvirtual JNI call and wrap what Java returns. The component and copy members of
 * this partial class use the same static _members lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Velrevia.Domain.Entity;
using System.Collections.Generic;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/StatsData", DoNotGenerateAcw=true)]
	public sealed partial class StatsData : global::Java.Lang.Object {

		/// <summary>
		/// class_ref hides the base member and returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and the managed type
		/// that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle to an existing Java StatsData, such as one returned by Copy, without
		/// running a constructor.
		/// </summary>
		internal StatsData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;)V", "")]
		public unsafe StatsData (global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig eventConfig, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo gameInfo, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups lineups, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> table, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults latestResults)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, and the rest of the
			// constructor would create a second one, so it returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Only the list needs a new local reference. The other four arguments are already Java
			// peers, and their handles are passed directly.
			var native_table = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.ToLocalJniHandle (table);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null peer argument goes to Java as a null reference; whether the Java
				// constructor accepts that is up to the Java class.
				__args [0] = new JniArgumentValue ((eventConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfig).Handle);
				__args [1] = new JniArgumentValue ((gameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameInfo).Handle);
				__args [2] = new JniArgumentValue ((lineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineups).Handle);
				// Argument order must follow the signature: config, game info, lineups, table,
				// latest results.
				__args [3] = new JniArgumentValue (native_table);
				__args [4] = new JniArgumentValue ((latestResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latestResults).Handle);
				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object. SetHandle between them makes this peer own the new reference before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;)V", this, __args);
			} finally {
				// native_table is the only reference created here, so it is the only one deleted.
				// KeepAlive then covers every managed argument so none is collected during the JNI
				// calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_table);
				global::System.GC.KeepAlive (eventConfig);
				global::System.GC.KeepAlive (gameInfo);
				global::System.GC.KeepAlive (lineups);
				global::System.GC.KeepAlive (table);
				global::System.GC.KeepAlive (latestResults);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='getEventConfig' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig EventConfig {
			[Register ("getEventConfig", "()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;", "")]
			get {
				const string __id = "getEventConfig.()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned SportEventConfig and takes over its local reference; each
					// read is a separate JNI call.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='getGameInfo' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo GameInfo {
			[Register ("getGameInfo", "()Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;", "")]
			get {
				const string __id = "getGameInfo.()Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Follows the same pattern as EventConfig, for the GameInfo object.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='getLatestResults' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults LatestResults {
			[Register ("getLatestResults", "()Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;", "")]
			get {
				const string __id = "getLatestResults.()Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='getLineups' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups Lineups {
			[Register ("getLineups", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;", "")]
			get {
				const string __id = "getLineups.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='getTable' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> Table {
			[Register ("getTable", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTable.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Turns the returned java.util.List into an IList of StageInfo peers.
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Both parts of the partial class share this field. Its JNI class name must match the one
		/// in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/StatsData", typeof (StatsData));
	}
}
