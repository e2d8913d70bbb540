/*
 * Adds the remaining StatsData members: Component1 to Component5, whose return types follow the
 * constructor's argument types in the same order, and Copy, which takes the same five values as
 * the constructor. Each calls its Java method through the shared _members table and wraps the
 * result. Copy is the only method here that builds arguments. It frees its temporary list
 * reference and keeps the managed arguments alive until the call is done.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Velrevia.Domain.Entity;
using System.Collections.Generic;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	public sealed partial class StatsData : global::Java.Lang.Object {

		/// <summary>
		/// Returns the SportEventConfig that Java component1 yields, the same type as the
		/// EventConfig property.
		/// </summary>
		[Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig Component1 ()
		{
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the GameInfo object from Java component2, wrapped as a peer.
		/// </summary>
		[Register ("component2", "()Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo Component2 ()
		{
			const string __id = "component2.()Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("component3", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups Component3 ()
		{
			const string __id = "component3.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Works like the Table getter, turning the returned java.util.List into an IList of
		/// StageInfo peers.
		/// </summary>
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The fifth component; its signature returns a LatestResults, matching the fifth
		/// constructor argument.
		/// </summary>
		[Register ("component5", "()Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults Component5 ()
		{
			const string __id = "component5.()Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='StatsData']/method[@name='copy' and count(parameter)=5]"
		[Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;)Lcom/fenviren/velrevia/domain/entity/stats/football/StatsData;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StatsData Copy (global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig eventConfig, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo gameInfo, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups lineups, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> table, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.LatestResults latestResults)
		{
			// This runs before the outer try, so if ToLocalJniHandle throws there is nothing to
			// delete yet.
			var native_table = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.ToLocalJniHandle (table);
			try {
				// The id pairs the method name with its full JNI signature. Any change to the Java
				// parameter types means updating this string.
				const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;Ljava/util/List;Lcom/fenviren/velrevia/domain/entity/stats/football/LatestResults;)Lcom/fenviren/velrevia/domain/entity/stats/football/StatsData;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null peer becomes a Java null reference, the same rule as in the constructor.
				__args [0] = new JniArgumentValue ((eventConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfig).Handle);
				__args [1] = new JniArgumentValue ((gameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameInfo).Handle);
				__args [2] = new JniArgumentValue ((lineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineups).Handle);
				__args [3] = new JniArgumentValue (native_table);
				__args [4] = new JniArgumentValue ((latestResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latestResults).Handle);
				try {
					// The call is nonvirtual, so it runs the copy declared on the Java StatsData
					// class. The result is wrapped as a StatsData peer that owns the returned
					// local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StatsData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// This runs on success or failure: it deletes the list reference made here and
				// keeps all five managed arguments alive until after the JNI call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_table);
				global::System.GC.KeepAlive (eventConfig);
				global::System.GC.KeepAlive (gameInfo);
				global::System.GC.KeepAlive (lineups);
				global::System.GC.KeepAlive (table);
				global::System.GC.KeepAlive (latestResults);
			}
		}
	}
}
