/*
 * Wraps a Java GroupStanding object, which extends TeamStanding and holds a TeamInfo plus seven
 * integer counters. The constructor packs the team handle and the seven ints into an eight-slot
 * argument array and has Java build the object. Each property getter and componentN method then
 * calls one Java method through the static _members table and returns its value. Only Team
 * dispatches virtually, because it overrides the base; every other call goes straight to
 * GroupStanding's own Java method. Copy sends the same eight-value argument list to the Java copy
 * method and wraps the GroupStanding it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/GroupStanding", DoNotGenerateAcw=true)]
	public sealed class GroupStanding : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamStanding {
		/// <summary>
		/// Java class handle for GroupStanding, read from _members; new hides the inherited
		/// class_ref, so lookups made here use this class rather than TeamStanding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base wrapper this type's member table, so JNI calls resolve against
		/// GroupStanding's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and which
		/// managed type it represents; both come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java GroupStanding reference; transfer decides whether this wrapper
		/// takes ownership of it.
		/// </summary>
		internal GroupStanding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/constructor[@name='GroupStanding' and count(parameter)=8 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIIIIII)V", "")]
		public unsafe GroupStanding (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo team, int position, int evolution, int points, int totalMatchPlayed, int totalMatchWin, int totalMatchDraw, int totalMatchLost) : base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set on this instance means a Java object is bound to it; returning
			// avoids constructing another one.
			if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero) {
				return;
			}

			// No JNI local references are made here: team already has a handle and the other
			// arguments are plain ints. The finally block therefore only has to keep team alive.
			try {
				// Slot order must match the signature: TeamInfo, then position, evolution, points,
				// totalMatchPlayed, totalMatchWin, totalMatchDraw, totalMatchLost. For example,
				// new GroupStanding(team, 2, -1, 7, 4, 2, 1, 1) fills slots one to seven with 2,
				// -1, 7, 4, 2, 1, 1.
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [8];
				// A null team is sent as a zero handle; otherwise the TeamInfo wrapper's existing
				// Java handle is passed without creating a new reference.
				__jargs [0] = new JniArgumentValue (team == null ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__jargs [1] = new JniArgumentValue (position);
				__jargs [2] = new JniArgumentValue (evolution);
				__jargs [3] = new JniArgumentValue (points);
				__jargs [4] = new JniArgumentValue (totalMatchPlayed);
				__jargs [5] = new JniArgumentValue (totalMatchWin);
				__jargs [6] = new JniArgumentValue (totalMatchDraw);
				__jargs [7] = new JniArgumentValue (totalMatchLost);
				// Start, bind, finish: StartCreateInstance yields the Java object, SetHandle binds
				// it here and takes its local reference, and FinishCreateInstance completes
				// construction with the same signature and arguments. Reordering these steps
				// breaks construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIIIIII)V", ((object) this).GetType (), __jargs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIIIIII)V", this, __jargs);
			} finally {
				// Keeps team reachable until the JNI call has finished, so its Java handle stays
				// valid while Java reads it.
				global::System.GC.KeepAlive (team);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getEvolution' and count(parameter)=0]"
		public unsafe int Evolution {
			[global::Android.Runtime.Register ("getEvolution", "()I", "")]
			get {
				const string __id = "getEvolution.()I";
				// Calls getEvolution nonvirtually and returns the Java int as is; a primitive
				// result needs no reference handling.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getPoints' and count(parameter)=0]"
		public unsafe int Points {
			[global::Android.Runtime.Register ("getPoints", "()I", "")]
			get {
				const string __id = "getPoints.()I";
				// Same nonvirtual int call, for getPoints.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getPosition' and count(parameter)=0]"
		public unsafe int Position {
			[global::Android.Runtime.Register ("getPosition", "()I", "")]
			get {
				const string __id = "getPosition.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getTeam' and count(parameter)=0]"
		public override unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo Team {
			[global::Android.Runtime.Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				// Team overrides a TeamStanding member, so getTeam is called virtually. GetObject
				// then returns a TeamInfo wrapper that takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchDraw' and count(parameter)=0]"
		public unsafe int TotalMatchDraw {
			[global::Android.Runtime.Register ("getTotalMatchDraw", "()I", "")]
			get {
				const string __id = "getTotalMatchDraw.()I";
				// Each counter getter makes a fresh JNI call on every read; no value is stored on
				// the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchLost' and count(parameter)=0]"
		public unsafe int TotalMatchLost {
			[global::Android.Runtime.Register ("getTotalMatchLost", "()I", "")]
			get {
				const string __id = "getTotalMatchLost.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchPlayed' and count(parameter)=0]"
		public unsafe int TotalMatchPlayed {
			[global::Android.Runtime.Register ("getTotalMatchPlayed", "()I", "")]
			get {
				const string __id = "getTotalMatchPlayed.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchWin' and count(parameter)=0]"
		public unsafe int TotalMatchWin {
			[global::Android.Runtime.Register ("getTotalMatchWin", "()I", "")]
			get {
				const string __id = "getTotalMatchWin.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			// Calls component1 nonvirtually and wraps the returned Java object as TeamInfo; the
			// declared type allows null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			// Component2 through Component8 each call the matching Java componentN method
			// nonvirtually and return its int unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			const string __id = "component4.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()I", "")]
		public unsafe int Component5 ()
		{
			const string __id = "component5.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()I", "")]
		public unsafe int Component6 ()
		{
			const string __id = "component6.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()I", "")]
		public unsafe int Component7 ()
		{
			const string __id = "component7.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()I", "")]
		public unsafe int Component8 ()
		{
			const string __id = "component8.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupStanding']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIIIIII)Lcom/syrelor/velrevia/domain/models/stats/football/GroupStanding;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo team, int position, int evolution, int points, int totalMatchPlayed, int totalMatchWin, int totalMatchDraw, int totalMatchLost)
		{
			// Packs the same eight arguments in the same order as the constructor, but calls the
			// Java copy method on this object. The result is wrapped from whatever object copy
			// returns, and this wrapper keeps its own Java object.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;IIIIIII)Lcom/syrelor/velrevia/domain/models/stats/football/GroupStanding;";
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [8];
				// As in the constructor, a null team becomes a zero handle.
				__jargs [0] = new JniArgumentValue (team == null ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__jargs [1] = new JniArgumentValue (position);
				__jargs [2] = new JniArgumentValue (evolution);
				__jargs [3] = new JniArgumentValue (points);
				__jargs [4] = new JniArgumentValue (totalMatchPlayed);
				__jargs [5] = new JniArgumentValue (totalMatchWin);
				__jargs [6] = new JniArgumentValue (totalMatchDraw);
				__jargs [7] = new JniArgumentValue (totalMatchLost);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __jargs);
			// The returned local reference passes to the wrapper through TransferLocalRef, so the
			// caller does not delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps team reachable until copy has returned, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (team);
			}
		}

		/// <summary>
		/// Member table for the Java GroupStanding class. Each call above finds its Java method
		/// here by the name-and-signature string, so those strings must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/GroupStanding", typeof (GroupStanding));
	}
}
