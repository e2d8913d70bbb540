/*
 * Exposes a Java football game-stats object to managed code through JNI. It holds a list of stat
 * type names plus eleven VelreViaGameStats values, covering score, possession, shots, shots on
 * target, corners, free kicks, offsides, fouls, red cards, yellow cards and penalties. The static
 * _members table ties this managed type to its Java class, and every instance shares it. The
 * JniPeerMembers, ThresholdClass and ThresholdType overrides hand that table to the
 * Java.Lang.Object base. The constructor turns the managed arguments into JNI references, creates
 * the Java object and binds its handle to this peer; each property calls the matching Java getter
 * and wraps what it returns. No field holds any of the values, so every property read is a JNI
 * call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/GameVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class GameVelreVia : global::Java.Lang.Object {


		/// <summary>
		/// Returns the handle of the Java class reference that _members resolved from the JNI class
		/// name. It is a class reference rather than an object handle, so it is the same for every
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so that lookups and calls
		/// made through the base use this class's JNI name instead of a base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper stands for, read from the same shared
		/// table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and returns the managed type registered in _members, which is
		/// GameVelreVia itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once for the type from the JNI class name and the managed type. The constructor
		/// signature and every getter id below are resolved against this class, so the name must
		/// match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/GameVelreVia", typeof (GameVelreVia));

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		internal GameVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/constructor[@name='GameVelreVia' and count(parameter)=12 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[3][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[4][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[5][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[6][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[7][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[8][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[9][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[10][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[11][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats'] and parameter[12][@type='com.fenviren.velrevia.data.models.stats.football.VelreViaGameStats']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;)V", "")]
		public unsafe GameVelreVia (global::System.Collections.Generic.IList<string> statTypes, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats score, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats possession, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats shots, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats shotsOnTarget, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats corners, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats freekicks, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats offsides, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats fouls, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats redCards, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats yellowCards, global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats penalties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves Handle at zero. A non-zero value means a Java object is
			// already bound to this peer, so the constructor returns without creating a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local reference to a Java list. The finally block
			// deletes it whether or not creation succeeds.
			IntPtr native_statTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (statTypes);
			try {
				// There are twelve slots, one per Java constructor parameter, in the order of the
				// signature string. If they were reordered here but the signature was not, stats
				// would reach the wrong parameters, for example possession landing in the score
				// slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_statTypes);
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed on and no new reference is
				// made.
				__args [1] = new JniArgumentValue ((score == null) ? IntPtr.Zero : ((global::Java.Lang.Object) score).Handle);
				__args [2] = new JniArgumentValue ((possession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) possession).Handle);
				__args [3] = new JniArgumentValue ((shots == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shots).Handle);
				__args [4] = new JniArgumentValue ((shotsOnTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [5] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [6] = new JniArgumentValue ((freekicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freekicks).Handle);
				__args [7] = new JniArgumentValue ((offsides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [8] = new JniArgumentValue ((fouls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [9] = new JniArgumentValue ((redCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [10] = new JniArgumentValue ((yellowCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				__args [11] = new JniArgumentValue ((penalties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) penalties).Handle);
				// Starts creating the Java object for the runtime type with the 12-argument
				// signature. This string must stay identical to the one passed to
				// FinishCreateInstance and the one in the Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;)V", this.GetType (), __args);
				// Binds the new reference to this peer and takes ownership of the local reference.
				// Handle must be set before FinishCreateInstance, which receives this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation with the same signature and argument array, now
				// that this peer holds the handle.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;)V", this, __args);
			} finally {
				// This method created only the list reference, so it is the only one deleted here.
				// The stats handles belong to their own wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statTypes);
				// Keeps each managed argument reachable until the JNI calls end, so that no
				// wrapper can be collected while its raw handle is still in __args.
				GC.KeepAlive (statTypes);
				GC.KeepAlive (score);
				GC.KeepAlive (possession);
				GC.KeepAlive (shots);
				GC.KeepAlive (shotsOnTarget);
				GC.KeepAlive (corners);
				GC.KeepAlive (freekicks);
				GC.KeepAlive (offsides);
				GC.KeepAlive (fouls);
				GC.KeepAlive (redCards);
				GC.KeepAlive (yellowCards);
				GC.KeepAlive (penalties);
			}
		}

		/// <summary>
		/// Reads the corners stats from the Java object. Nothing is cached, so each access makes a
		/// fresh JNI call.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Corners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getCorners' and count(parameter)=0]"
			[Register ("getCorners", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. Both
				// halves must match the Java getter, or the lookup fails at run time.
				const string __id = "getCorners.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				// A nonvirtual call runs the getCorners declared on this Java class even if a Java
				// subclass overrides it. null means the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and wraps it as a
				// VelreViaGameStats peer.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same call pattern as Corners, reading the fouls stats.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Fouls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getFouls' and count(parameter)=0]"
			[Register ("getFouls", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				// Names getFouls with the same return signature as the other stats getters. Only
				// the method name differs between them.
				const string __id = "getFouls.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the free-kick stats. The Java getter is spelled getFreekicks, with a lower-case k,
		/// and the id must keep that spelling.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Freekicks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getFreekicks' and count(parameter)=0]"
			[Register ("getFreekicks", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getFreekicks.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the offsides stats with the same nonvirtual call and wrapping steps as Corners.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Offsides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getOffsides' and count(parameter)=0]"
			[Register ("getOffsides", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getOffsides.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the penalties stats, which correspond to the last constructor argument.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Penalties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getPenalties' and count(parameter)=0]"
			[Register ("getPenalties", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getPenalties.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the possession stats, which correspond to the second constructor argument after
		/// score.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Possession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getPossession' and count(parameter)=0]"
			[Register ("getPossession", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getPossession.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the red-card stats. YellowCards uses the same pattern with its own Java getter.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats RedCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getRedCards' and count(parameter)=0]"
			[Register ("getRedCards", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getRedCards.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the score stats, which are passed as the first VelreViaGameStats argument to the
		/// constructor.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getScore.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A new local reference comes back on every read, and TransferLocalRef hands it to
				// GetObject, so the getter never deletes it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the shots stats. ShotsOnTarget is a separate Java getter and is not derived from
		/// this value.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats Shots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getShots' and count(parameter)=0]"
			[Register ("getShots", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getShots.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the shots-on-target stats with the same call pattern as the other stats
		/// properties.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats ShotsOnTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getShotsOnTarget' and count(parameter)=0]"
			[Register ("getShotsOnTarget", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getShotsOnTarget.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the other properties, this one returns the list of stat type strings rather than
		/// a stats wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> StatTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getStatTypes' and count(parameter)=0]"
			[Register ("getStatTypes", "()Ljava/util/List;", "")]
			get {
				// The signature returns a raw java.util.List, so the element type is not checked
				// on the JNI side; the string element type is applied only on the managed side.
				const string __id = "getStatTypes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and presents the Java list as an
				// IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the yellow-card stats, which are passed as the eleventh constructor argument.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats YellowCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='GameVelreVia']/method[@name='getYellowCards' and count(parameter)=0]"
			[Register ("getYellowCards", "()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;", "")]
			get {
				const string __id = "getYellowCards.()Lcom/fenviren/velrevia/data/models/stats/football/VelreViaGameStats;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.VelreViaGameStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
