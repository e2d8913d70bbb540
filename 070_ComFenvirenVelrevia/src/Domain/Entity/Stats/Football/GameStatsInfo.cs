/*
 * Exposes nine match statistics of a Java GameStatsInfo object as read-only C# properties. Each
 * getter looks up a Java instance method by a fixed name-and-signature string and calls it through
 * the class's static _members peer table without virtual dispatch. It then wraps the returned Java
 * reference in a managed IntStatInfo or FloatStatInfo. No fields are kept on the managed side, so
 * every read crosses into Java again, and the getters can be called in any order.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football
{
	public partial class GameStatsInfo
	{
		/// <summary>
		/// Reads the Java getCorners result. The Register attribute and the __id string below both
		/// name the Java method, so a rename on the Java side needs both updated.
		/// </summary>
		public IntStatInfo Corners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getCorners' and count(parameter)=0]"
			[Register ("getCorners", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature: "()" for no
				// parameters, then the return type. The signature must match the Java method
				// exactly, or the lookup fails when the getter runs.
				const string __id = "getCorners.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				// Calling non-virtually runs GameStatsInfo's own getCorners even if the Java
				// object's class overrides it. Passing null as the argument pointer fits a method
				// with no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local JNI reference returned by the call to the
				// wrapper, which takes over releasing it. This getter therefore deletes nothing
				// itself.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Corners, calling getFouls. Each property carries its own id string, so
		/// there is no shared table of method names to keep in sync.
		/// </summary>
		public IntStatInfo Fouls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getFouls' and count(parameter)=0]"
			[Register ("getFouls", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getFouls.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getFreeKicks in the same way as the other IntStatInfo getters.
		/// </summary>
		public IntStatInfo FreeKicks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getFreeKicks' and count(parameter)=0]"
			[Register ("getFreeKicks", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getFreeKicks.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getOffsides in the same way as the other IntStatInfo getters.
		/// </summary>
		public IntStatInfo Offsides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getOffsides' and count(parameter)=0]"
			[Register ("getOffsides", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getOffsides.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Possession is the one property whose Java getter returns FloatStatInfo. The id string
		/// and the GetObject type argument both say FloatStatInfo, and changing only one of them
		/// would no longer match the Java return type.
		/// </summary>
		public FloatStatInfo Possession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getPossession' and count(parameter)=0]"
			[Register ("getPossession", "()Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;", "")]
			get {
				const string __id = "getPossession.()Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getRedCards in the same way as the other IntStatInfo getters.
		/// </summary>
		public IntStatInfo RedCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getRedCards' and count(parameter)=0]"
			[Register ("getRedCards", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getRedCards.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getShotsOnTarget in the same way. Nothing here relates it to TotalShots; each
		/// value comes from its own Java call.
		/// </summary>
		public IntStatInfo ShotsOnTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getShotsOnTarget' and count(parameter)=0]"
			[Register ("getShotsOnTarget", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getShotsOnTarget.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getTotalShots in the same way as the other IntStatInfo getters.
		/// </summary>
		public IntStatInfo TotalShots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getTotalShots' and count(parameter)=0]"
			[Register ("getTotalShots", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getTotalShots.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getYellowCards in the same way, the last of the nine statistics.
		/// </summary>
		public IntStatInfo YellowCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='getYellowCards' and count(parameter)=0]"
			[Register ("getYellowCards", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getYellowCards.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
