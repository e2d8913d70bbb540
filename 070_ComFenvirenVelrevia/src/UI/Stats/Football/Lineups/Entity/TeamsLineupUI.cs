/*
 * Wraps a Java value object that pairs a home and an away TeamInfoUI with the matching home and
 * away TeamLineupUI. All four constructor and Copy arguments are existing Java peers. Their
 * handles are passed as borrowed references, so there are no temporary local references to free;
 * only GC.KeepAlive calls follow each JNI call. The four getters and Component1 through Component4
 * each make a nonvirtual call with no arguments. Each wraps the returned Java object through
 * Java.Lang.Object.GetObject, which adopts the local reference. Copy returns a separate
 * TeamsLineupUI built from four given values, and it needs this instance only as the call target.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/lineups/entity/TeamsLineupUI", DoNotGenerateAcw=true)]
	public sealed partial class TeamsLineupUI : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for the Java TeamsLineupUI type, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base type compares against this class handle and ThresholdType to choose between
		/// managed and Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Table that resolves every "name.signature" key in this type to a JNI method ID on the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/entity/TeamsLineupUI", typeof (TeamsLineupUI));

		/// <summary>
		/// Lets the runtime wrap an existing Java TeamsLineupUI, for example the result of Copy or
		/// GetObject. The transfer argument says whether the reference is adopted.
		/// </summary>
		internal TeamsLineupUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/constructor[@name='TeamsLineupUI' and count(parameter)=4 and parameter[1][@type='com.fenviren.velrevia.ui.stats.football.latestresult.entities.TeamInfoUI'] and parameter[2][@type='com.fenviren.velrevia.ui.stats.football.latestresult.entities.TeamInfoUI'] and parameter[3][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.TeamLineupUI'] and parameter[4][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.TeamLineupUI']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;)V", "")]
		public unsafe TeamsLineupUI (global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? homeTeam, global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? awayTeam, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? homeLineupUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? awayLineupUI) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each argument is sent as its wrapper's handle, or as Java null when the argument
				// is null. Nothing is allocated, so nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object)homeTeam).Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object)awayTeam).Handle);
				// The order matters: TeamInfoUI, TeamInfoUI, TeamLineupUI, TeamLineupUI. Passing
				// the away value in a home slot matches the signature's types, so it is not
				// rejected, and it swaps the two sides.
				__args [2] = new JniArgumentValue (homeLineupUI == null ? IntPtr.Zero : ((global::Java.Lang.Object)homeLineupUI).Handle);
				__args [3] = new JniArgumentValue (awayLineupUI == null ? IntPtr.Zero : ((global::Java.Lang.Object)awayLineupUI).Handle);
				// Starts creating the Java object, using the signature that matches the four
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;)V", ((object) this).GetType (), __args);
				// Adopts the new object's local reference, so the handle stays valid for later
				// calls from this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. This runs only
				// after Handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;)V", this, __args);
			} finally {
				// Holds the four wrappers alive until the JNI calls have returned. Otherwise a
				// wrapper could be collected and its handle released while Java still reads it.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (homeLineupUI);
				global::System.GC.KeepAlive (awayLineupUI);
			}
		}

		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? AwayLineupUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='getAwayLineupUI' and count(parameter)=0]"
			[Register ("getAwayLineupUI", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;", "")]
			get {
				const string __id = "getAwayLineupUI.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;";
				
				// Nonvirtual call into the Java getter that returns the away side's TeamLineupUI.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the existing managed wrapper for the Java object or creates one, and
				// adopts the local reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? AwayTeam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='getAwayTeam' and count(parameter)=0]"
			[Register ("getAwayTeam", "()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;", "")]
			get {
				const string __id = "getAwayTeam.()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as a TeamInfoUI, the type declared for the awayTeam argument of the
				// constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the home side's TeamLineupUI through the Java getHomeLineupUI method, converted in
		/// the same way as AwayLineupUI.
		/// </summary>
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? HomeLineupUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='getHomeLineupUI' and count(parameter)=0]"
			[Register ("getHomeLineupUI", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;", "")]
			get {
				const string __id = "getHomeLineupUI.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the home TeamInfoUI through the Java getHomeTeam method, converted in the same way
		/// as AwayTeam.
		/// </summary>
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? HomeTeam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='getHomeTeam' and count(parameter)=0]"
			[Register ("getHomeTeam", "()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;", "")]
			get {
				const string __id = "getHomeTeam.()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? Component1 ()
		{
			// Component1 to Component4 return, in order, TeamInfoUI, TeamInfoUI, TeamLineupUI and
			// TeamLineupUI. These are the same types as the constructor parameters in the same
			// order.
			const string __id = "component1.()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? Component2 ()
		{
			// Second TeamInfoUI component, wrapped in the same way as Component1.
			const string __id = "component2.()Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? Component3 ()
		{
			// First TeamLineupUI component. GetObject adopts the returned local reference.
			const string __id = "component3.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? Component4 ()
		{
			// Second TeamLineupUI component, converted in the same way as Component3.
			const string __id = "component4.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamsLineupUI']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.fenviren.velrevia.ui.stats.football.latestresult.entities.TeamInfoUI'] and parameter[2][@type='com.fenviren.velrevia.ui.stats.football.latestresult.entities.TeamInfoUI'] and parameter[3][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.TeamLineupUI'] and parameter[4][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.TeamLineupUI']]"
		[Register ("copy", "(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamsLineupUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamsLineupUI? Copy (global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? homeTeam, global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI? awayTeam, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? homeLineupUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? awayLineupUI)
		{
			// The full signature in the key, including the TeamsLineupUI return type, selects this
			// copy overload in _members.
			const string __id = "copy.(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamsLineupUI;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Marshalled in the same order and the same way as in the constructor. Null
				// arguments reach Java as null references.
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object)homeTeam).Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object)awayTeam).Handle);
				__args [2] = new JniArgumentValue (homeLineupUI == null ? IntPtr.Zero : ((global::Java.Lang.Object)homeLineupUI).Handle);
				__args [3] = new JniArgumentValue (awayLineupUI == null ? IntPtr.Zero : ((global::Java.Lang.Object)awayLineupUI).Handle);
				// Runs the Java copy method on this instance with the four new values.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java TeamsLineupUI, which is a separate object from this one,
				// and adopts its local reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamsLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps all four argument wrappers reachable until the JNI call has finished using
				// their handles.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (homeLineupUI);
				global::System.GC.KeepAlive (awayLineupUI);
			}
		}
	}
}
