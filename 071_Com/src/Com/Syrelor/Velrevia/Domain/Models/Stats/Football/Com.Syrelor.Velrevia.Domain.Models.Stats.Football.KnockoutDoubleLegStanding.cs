/*
 * Wraps a Java object that holds a TeamInfo and four ints (firstLeg, secondLeg, agg,
 * penaltyScore), so managed code can create, read and copy it through JNI. Every member goes
 * through the shared static _members table, which finds Java methods by a "name.signature" id. The
 * public constructor allocates a new Java object and binds its handle to this peer. The internal
 * constructor instead wraps a Java object that already exists, which is how GetObject builds the
 * results of Team, Component1 and Copy. The getters keep no managed state; each value is read from
 * the Java object on every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/KnockoutDoubleLegStanding", DoNotGenerateAcw=true)]
	public sealed class KnockoutDoubleLegStanding : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamStanding {

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this Java class, resolved
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes calls routed through base-class code resolve
		/// against this Java class rather than the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stops at; both come from _members.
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
		/// The runtime uses this to wrap an existing Java reference; transfer decides whether the
		/// peer takes over that reference or leaves it with the caller.
		/// </summary>
		internal KnockoutDoubleLegStanding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/constructor[@name='KnockoutDoubleLegStanding' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIII)V", "")]
		public unsafe KnockoutDoubleLegStanding (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo team, int firstLeg, int secondLeg, int agg, int penaltyScore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java object is
			// already bound; creating another would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five slots must follow the order of the "(TeamInfo;IIII)" signature: team,
				// firstLeg, secondLeg, agg, penaltyScore.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null team is sent as a null Java reference rather than rejected here.
				__args [0] = new JniArgumentValue (team == null ? IntPtr.Zero : team.Handle);
				__args [1] = new JniArgumentValue (firstLeg);
				__args [2] = new JniArgumentValue (secondLeg);
				__args [3] = new JniArgumentValue (agg);
				__args [4] = new JniArgumentValue (penaltyScore);
				// StartCreateInstance only allocates the Java object; SetHandle binds it to this
				// peer before FinishCreateInstance runs the Java constructor. Binding first lets
				// any Java callback during construction find this managed peer. TransferLocalRef
				// hands ownership of the local reference to the peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIII)V", this, __args);
			} finally {
				// Keeps team reachable until the JNI calls return, so its Java handle stays valid
				// while Java reads it.
				global::System.GC.KeepAlive (team);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getAgg' and count(parameter)=0]"
		public unsafe int Agg {
			[Register ("getAgg", "()I", "")]
			get {
				const string __id = "getAgg.()I";
				// A nonvirtual call, so it runs this class's getAgg even if the Java object's
				// runtime class overrides it; null means no arguments.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getFirstLeg' and count(parameter)=0]"
		public unsafe int FirstLeg {
			[Register ("getFirstLeg", "()I", "")]
			get {
				const string __id = "getFirstLeg.()I";
				// Same nonvirtual int call as Agg, using the getFirstLeg id.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getPenaltyScore' and count(parameter)=0]"
		public unsafe int PenaltyScore {
			[Register ("getPenaltyScore", "()I", "")]
			get {
				const string __id = "getPenaltyScore.()I";
				// Reads penaltyScore from the Java object on each access; nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getSecondLeg' and count(parameter)=0]"
		public unsafe int SecondLeg {
			[Register ("getSecondLeg", "()I", "")]
			get {
				const string __id = "getSecondLeg.()I";
				// Same pattern as FirstLeg, using the getSecondLeg id.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe override global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo Team {
			[Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				// Unlike the int getters, this uses virtual dispatch, so an override in the Java
				// object's actual class is honoured. GetObject reuses an existing peer or makes a
				// wrapper, takes over the local reference, and returns null for a null Java
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			// Nonvirtual object call; GetObject turns the returned local reference into a TeamInfo
			// wrapper, or null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			// Returns an int from the Java object; which constructor value it matches is decided
			// on the Java side.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			// Same nonvirtual int call as Component2, under the component3 id.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			const string __id = "component4.()I";
			// Same nonvirtual int call as Component2, under the component4 id.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()I", "")]
		public unsafe int Component5 ()
		{
			const string __id = "component5.()I";
			// Same nonvirtual int call as Component2, under the component5 id.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='KnockoutDoubleLegStanding']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIII)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutDoubleLegStanding;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutDoubleLegStanding Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo team, int firstLeg, int secondLeg, int agg, int penaltyScore)
		{
			// Builds the same five arguments as the constructor, in the same order, then asks the
			// Java object for a new instance.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (team == null ? IntPtr.Zero : team.Handle);
				__args [1] = new JniArgumentValue (firstLeg);
				__args [2] = new JniArgumentValue (secondLeg);
				__args [3] = new JniArgumentValue (agg);
				__args [4] = new JniArgumentValue (penaltyScore);
				const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIII)Lcom/syrelor/velrevia/domain/models/stats/football/KnockoutDoubleLegStanding;";
				// The result is a separate Java object; GetObject wraps it in a new
				// KnockoutDoubleLegStanding through the internal constructor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.KnockoutDoubleLegStanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the team argument alive until Java has finished reading its handle.
				global::System.GC.KeepAlive (team);
			}
		}

		/// <summary>
		/// Created once per type and shared by all instances; every id lookup depends on this JNI
		/// class name matching the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/KnockoutDoubleLegStanding", typeof (KnockoutDoubleLegStanding));
	}
}
