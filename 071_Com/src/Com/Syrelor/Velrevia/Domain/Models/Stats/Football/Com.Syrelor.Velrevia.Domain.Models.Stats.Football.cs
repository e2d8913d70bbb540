/*
 * Lets .NET code build and read three Java football-stats objects through JNI: a knockout round
 * with its list of standings, a single-leg knockout standing for one team, and a pair of
 * latest-results objects for two teams. Each class resolves its Java class once through a static
 * peer-members table. Every constructor, getter, componentN and copy call goes through that table
 * to the Java object. Constructors and Copy turn managed arguments into JNI values, invoke Java,
 * then release any local references they made and keep managed arguments reachable until the call
 * returns. Results come back as local references, and the returned wrapper or string takes
 * ownership of each one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/KnockoutRoundInfo", DoNotGenerateAcw=true)]
	public sealed partial class KnockoutRoundInfo : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.RoundInfo {
		
		/// <summary>
		/// Returns the JNI class handle held by the static _members table. The new modifier hides
		/// the class_ref inherited from RoundInfo, so lookups on this type get the
		/// KnockoutRoundInfo class rather than the parent.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer machinery this type's own member table, so each Invoke call made
		/// through JniPeerMembers resolves its method against the KnockoutRoundInfo Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base peer machinery. Both values come from the
		/// same _members table as every call below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class in _members, alongside
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		internal KnockoutRoundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/constructor[@name='KnockoutRoundInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List&lt;kotlin.Pair&lt;java.lang.Integer, java.lang.Integer&gt;&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", "")]
		public unsafe KnockoutRoundInfo (string? id, string? name, bool isSingleLeg, global::System.Collections.Generic.IList<global::Kotlin.Pair>? standings)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts the peer with no handle. A non-zero Handle here means the peer
			// was already bound to a Java instance, so the constructor returns without creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// The two strings and the list become JNI local references before the try. Each one is
			// deleted in the finally block below, whether construction succeeds or throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Produces a JNI local reference for the managed list of Kotlin.Pair items, which Java
			// can receive as a java.util.List.
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Kotlin.Pair>.ToLocalJniHandle (standings);
			try {
				// The four argument slots must follow the JNI signature order: String id, String
				// name, boolean (Z) isSingleLeg, List standings. Swapping id and name would still
				// match the signature but pass each value as the other parameter.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (isSingleLeg);
				__args [3] = new JniArgumentValue (native_standings);
				// StartCreateInstance creates the Java object for this constructor signature,
				// where the trailing V means a void return. GetType() tells it which managed type
				// the new object belongs to.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", GetType (), __args);
				// The new reference becomes this wrapper's Handle before FinishCreateInstance
				// runs, so the peer is attached before construction completes. TransferLocalRef
				// makes the wrapper own the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that were passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)V", this, __args);
			} finally {
				// These three local references were made only for this call. Deleting them stops
				// the JNI local-reference table from filling up when many objects are built on one
				// thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_standings);
				// Java received only a handle for standings, so KeepAlive keeps the managed list
				// reachable until the Java constructor has finished.
				GC.KeepAlive (standings);
			}
		}

		/// <summary>
		/// Id overrides a RoundInfo member, so getId is dispatched virtually through
		/// InvokeAbstractObjectMethod.
		/// </summary>
		public override unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// The method id is the Java name joined to its JNI signature. Here
				// ()Ljava/lang/String; means no arguments and a String result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and takes over the returned
				// local reference, so no separate delete is needed.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// IsSingleLeg does not override a base member and is read with a nonvirtual call.
		/// </summary>
		public unsafe bool IsSingleLeg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='isSingleLeg' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSingleLeg", "()Z", "")]
			get {
				const string __id = "isSingleLeg.()Z";
				// The ()Z signature means a boolean result. It arrives as a plain value, so there
				// is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No constructor parameter supplies StageType, so its value comes from the Java object.
		/// GetObject wraps the returned reference as a StageType and takes ownership of the local
		/// reference.
		/// </summary>
		public override unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType? StageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='getStageType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStageType", "()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;", "")]
			get {
				const string __id = "getStageType.()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Standings wraps the Java list that the object returns. It is not the IList that was
		/// passed to the constructor, so do not expect reference equality with the original managed
		/// list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? Standings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='getStandings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the local reference and exposes the Java list
				// as an IList of Kotlin.Pair.
				return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The four componentN methods have the same return types, in the same order, as the
			// constructor's parameters: String, String, boolean, List. Each one is a separate
			// nonvirtual Java call rather than a read of a managed field.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			// Returns the raw Java boolean. Like IsSingleLeg, it needs no reference cleanup.
			const string __id = "component3.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? Component4 ()
		{
			// As with Standings, the returned list reference is wrapped by FromJniHandle, which
			// owns it from then on.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutRoundInfo']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List&lt;kotlin.Pair&lt;java.lang.Integer, java.lang.Integer&gt;&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutRoundInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutRoundInfo? Copy (string? id, string? name, bool isSingleLeg, global::System.Collections.Generic.IList<global::Kotlin.Pair>? standings)
		{
			// Copy converts its arguments exactly as the constructor does. Instead of creating a
			// peer for this wrapper, it calls copy on the existing Java object and returns the
			// wrapper that GetObject gives for the result.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Kotlin.Pair>.ToLocalJniHandle (standings);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (isSingleLeg);
				__args [3] = new JniArgumentValue (native_standings);
				// The part of the signature after the closing parenthesis is the KnockoutRoundInfo
				// return type. It must agree with the type requested from GetObject below.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;ZLjava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutRoundInfo;";
				// A nonvirtual call on this Java object, with arguments in the same fixed order as
				// the constructor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutRoundInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_standings);
				// standings must stay reachable until copy returns, because Java received only a
				// handle made from it.
				GC.KeepAlive (standings);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and pairs it with the managed type. This one
		/// table is shared by every instance, and class_ref, the Threshold members and all Invoke
		/// calls in the class read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/KnockoutRoundInfo", typeof (KnockoutRoundInfo));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/KnockoutSingleLegStanding", DoNotGenerateAcw=true)]
	public sealed partial class KnockoutSingleLegStanding : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamStanding {
		
		/// <summary>
		/// Plays the same role as KnockoutRoundInfo.class_ref, hiding the TeamStanding handle with
		/// this class's own.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base machinery at this class's member table, so getAgg, getPenaltyScore and
		/// the rest resolve on the KnockoutSingleLegStanding Java class.
		/// </summary>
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
		/// Wraps a Java reference received through JNI, taking or sharing ownership according to
		/// transfer.
		/// </summary>
		internal KnockoutSingleLegStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/constructor[@name='KnockoutSingleLegStanding' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;II)V", "")]
		public unsafe KnockoutSingleLegStanding (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? team, int agg, int penaltyScore)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the other constructors: a peer already bound to a Java object
			// returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null team is sent as a zero handle, which Java sees as null. Otherwise the
				// existing TeamInfo peer's handle is passed directly, so no local reference is
				// created and the finally block has none to delete.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (agg);
				__args [2] = new JniArgumentValue (penaltyScore);
				// The signature reads TeamInfo, int (I), int (I), returning void. The ints go in
				// agg then penaltyScore order, so agg 3 with penaltyScore 4 fills slot 1 with 3
				// and slot 2 with 4.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;II)V", this, __args);
			} finally {
				// team's handle was borrowed, not duplicated. KeepAlive stops the managed wrapper
				// from being collected before the Java constructor returns.
				GC.KeepAlive (team);
			}
		}

		/// <summary>
		/// Agg and PenaltyScore are read with nonvirtual calls.
		/// </summary>
		public unsafe int Agg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='getAgg' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAgg", "()I", "")]
			get {
				const string __id = "getAgg.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int PenaltyScore {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='getPenaltyScore' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPenaltyScore", "()I", "")]
			get {
				const string __id = "getPenaltyScore.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Team overrides the TeamStanding property, so it uses virtual dispatch. GetObject then
		/// takes the returned local reference and produces a TeamInfo wrapper.
		/// </summary>
		public override unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Team {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='getTeam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Component1 ()
		{
			// component1 to component3 follow the constructor order: TeamInfo, then the two ints.
			// Component2 and Component3 use the same Int32 call shape as Agg and PenaltyScore, but
			// through their own Java methods.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutSingleLegStanding']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;II)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutSingleLegStanding;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutSingleLegStanding? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? team, int agg, int penaltyScore)
		{
			// Copy builds its three arguments exactly like the constructor, with the same
			// null-to-zero handling for team and no local references to free.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (agg);
				__args [2] = new JniArgumentValue (penaltyScore);
				const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;II)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutSingleLegStanding;";
				// Calls copy nonvirtually on this Java object. GetObject wraps the result as a
				// KnockoutSingleLegStanding.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutSingleLegStanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps team reachable until copy returns, for the same reason as in the
				// constructor.
				GC.KeepAlive (team);
			}
		}

		/// <summary>
		/// The member table for KnockoutSingleLegStanding, shared by all instances and read by
		/// every property and method above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/KnockoutSingleLegStanding", typeof (KnockoutSingleLegStanding));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/LatestResults", DoNotGenerateAcw=true)]
	public sealed partial class LatestResults : global::Java.Lang.Object {
		
		/// <summary>
		/// Returns this class's JNI handle from _members. Unlike the two classes above,
		/// LatestResults derives directly from Java.Lang.Object rather than from another stats
		/// model.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java LatestResults reference, with ownership decided by transfer.
		/// </summary>
		internal LatestResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/constructor[@name='LatestResults' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLatestResults'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLatestResults']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;)V", "")]
		public unsafe LatestResults (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? teamAResults, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? teamBResults)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when this peer already holds a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Each results object is passed as its existing handle, or as zero for null. Team
				// A must go in slot 0 and team B in slot 1: both parameters have the same type in
				// the signature, so a swap would not be caught.
				__args [0] = new JniArgumentValue ((teamAResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamAResults).Handle);
				__args [1] = new JniArgumentValue ((teamBResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBResults).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;)V", this, __args);
			} finally {
				// Both arguments crossed into Java only as borrowed handles, so each is kept
				// reachable until the Java constructor returns.
				GC.KeepAlive (teamAResults);
				GC.KeepAlive (teamBResults);
			}
		}

		/// <summary>
		/// TeamAResults and TeamBResults each call their own Java getter nonvirtually. GetObject
		/// wraps the returned reference and takes ownership of it.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? TeamAResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/method[@name='getTeamAResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTeamAResults", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;", "")]
			get {
				const string __id = "getTeamAResults.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? TeamBResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/method[@name='getTeamBResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTeamBResults", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;", "")]
			get {
				const string __id = "getTeamBResults.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? Component1 ()
		{
			// Component1 and Component2 return the same types as the two constructor parameters,
			// in that order, each through its own nonvirtual Java call.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='LatestResults']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLatestResults'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLatestResults']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;)Lcom/syrelor/velrevia/domain/models/stats/football/LatestResults;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.LatestResults? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? teamAResults, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLatestResults? teamBResults)
		{
			// Copy sends the two results handles in the same order as the constructor, calls copy
			// on this Java object, and wraps the returned LatestResults reference.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((teamAResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamAResults).Handle);
				__args [1] = new JniArgumentValue ((teamBResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBResults).Handle);
				const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLatestResults;)Lcom/syrelor/velrevia/domain/models/stats/football/LatestResults;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.LatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive on both arguments covers the whole JNI call, since only their handles
				// were passed to Java.
				GC.KeepAlive (teamAResults);
				GC.KeepAlive (teamBResults);
			}
		}

		/// <summary>
		/// The member table tying the LatestResults Java class to this managed type. Every JNI call
		/// in the class goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/LatestResults", typeof (LatestResults));
	}
}
