/*
 * Wraps a Java value object that describes one team's lineup: a tactic, a coach name, a logo
 * string, a list of field players, a home flag and two LineupPage objects named startup and
 * substitutes. The constructor and Copy both take these seven values in the same order. They
 * convert the strings and the list into temporary Java local references, pass the LineupPage
 * wrappers by their existing handles, and free the temporaries afterwards. The read-only
 * properties and Component1 through Component7 each make a nonvirtual JNI call with no arguments.
 * Each one converts the Java result back into a string, a bool, a managed list or a LineupPage
 * wrapper. All members rely on the shared static _members table and on a bound Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI", DoNotGenerateAcw=true)]
	public sealed partial class TeamLineupUI : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class, taken from _members and not from any instance.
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
		/// Class handle and managed type that the base Java.Lang.Object compares against when it
		/// decides whether a call dispatches into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table that maps each "name.signature" key used below to a JNI method ID for
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI", typeof (TeamLineupUI));

		/// <summary>
		/// Runtime entry point for wrapping an existing Java TeamLineupUI, for example one returned
		/// by Copy or by a getter on another type.
		/// </summary>
		internal TeamLineupUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/constructor[@name='TeamLineupUI' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenviren.velrevia.ui.stats.football.lineups.entity.PlayerInfoUI&gt;'] and parameter[5][@type='boolean'] and parameter[6][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.LineupPage'] and parameter[7][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.LineupPage']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;)V", "")]
		public unsafe TeamLineupUI (string? tactic, string? coachName, string? teamLogo, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?> fieldPlayers, bool isHome, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? startup, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? substitutes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set, so a Java object exists and none is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates three new Java strings as local references. A null managed string becomes a
			// null handle, and Java receives null for that field.
			var native_tactic = JNIEnv.NewString (tactic);
			var native_coachName = JNIEnv.NewString (coachName);
			var native_teamLogo = JNIEnv.NewString (teamLogo);
			// Converts the managed player list into a Java list local reference. Like the strings,
			// it is released in the finally block after construction.
			var native_fieldPlayers = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?>.ToLocalJniHandle (fieldPlayers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_tactic);
				__args [1] = new JniArgumentValue (native_coachName);
				__args [2] = new JniArgumentValue (native_teamLogo);
				__args [3] = new JniArgumentValue (native_fieldPlayers);
				// The bool goes straight into the argument slot with no handle or cleanup.
				__args [4] = new JniArgumentValue (isHome);
				// The LineupPage arguments already have Java peers, so their handles are borrowed
				// here and not deleted afterwards. A null argument is sent as Java null.
				__args [5] = new JniArgumentValue (startup == null ? IntPtr.Zero : ((global::Java.Lang.Object)startup).Handle);
				__args [6] = new JniArgumentValue (substitutes == null ? IntPtr.Zero : ((global::Java.Lang.Object)substitutes).Handle);
				// The seven slots must follow the signature order: String, String, String, List,
				// boolean, LineupPage, LineupPage. Swapping two slots of the same type, such as
				// tactic and coachName, would still pass the type check but would store the wrong
				// values.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;)V", ((object) this).GetType (), __args);
				// Adopts the new object's local reference, so the wrapper owns it from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;)V", this, __args);
			} finally {
				// Frees only the four references this constructor created. The LineupPage handles
				// belong to their own wrappers.
				JNIEnv.DeleteLocalRef (native_tactic);
				JNIEnv.DeleteLocalRef (native_coachName);
				JNIEnv.DeleteLocalRef (native_teamLogo);
				JNIEnv.DeleteLocalRef (native_fieldPlayers);
				// Keeps the managed list and both LineupPage wrappers reachable until every JNI
				// call above has returned, so their handles stay valid.
				global::System.GC.KeepAlive (fieldPlayers);
				global::System.GC.KeepAlive (startup);
				global::System.GC.KeepAlive (substitutes);
			}
		}

		public string? CoachName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getCoachName' and count(parameter)=0]"
			[Register ("getCoachName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCoachName.()Ljava/lang/String;";
				
				// Nonvirtual call: the getter defined on the Java TeamLineupUI class runs
				// directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the returned local
				// reference. A Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?> FieldPlayers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getFieldPlayers' and count(parameter)=0]"
			[Register ("getFieldPlayers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFieldPlayers.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list, and the wrapper takes over its local reference.
				// The property is declared non-nullable, but the value comes from Java.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public bool IsHome {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='isHome' and count(parameter)=0]"
			[Register ("isHome", "()Z", "")]
			get {
				const string __id = "isHome.()Z";
				
				// Reads the Java boolean directly. It needs no reference cleanup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? Startup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getStartup' and count(parameter)=0]"
			[Register ("getStartup", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;", "")]
			get {
				const string __id = "getStartup.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Looks up or creates the managed wrapper for the returned Java object and adopts
				// its local reference. A null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? Substitutes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getSubstitutes' and count(parameter)=0]"
			[Register ("getSubstitutes", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;", "")]
			get {
				const string __id = "getSubstitutes.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as Startup, applied to the value of getSubstitutes.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? Tactic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getTactic' and count(parameter)=0]"
			[Register ("getTactic", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTactic.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Java string converted to a managed string. The returned local reference is
				// released by the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? TeamLogo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='getTeamLogo' and count(parameter)=0]"
			[Register ("getTeamLogo", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeamLogo.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same string conversion as Tactic and CoachName, applied to the value of
				// getTeamLogo.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public string? Component1 ()
		{
			// Component1 to Component7 return, in order, a string, a string, a string, a player
			// list, a bool, a LineupPage and a LineupPage. These are the same types, in the same
			// order, as the constructor parameters.
			const string __id = "component1.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converted like the string getters above. The local reference is released and a Java
			// null becomes null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public string? Component2 ()
		{
			// Same string conversion, using the Java component2 method.
			const string __id = "component2.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public string? Component3 ()
		{
			// Same string conversion, using the Java component3 method.
			const string __id = "component3.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same list wrapping as FieldPlayers, but here the return type is declared nullable.
			return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public bool Component5 ()
		{
			// Boolean result read directly, as in IsHome.
			const string __id = "component5.()Z";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? Component6 ()
		{
			// Wraps the returned LineupPage in the same way as Startup.
			const string __id = "component6.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;", "")]
		public global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? Component7 ()
		{
			// Wraps the returned LineupPage in the same way as Substitutes.
			const string __id = "component7.()Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.entity']/class[@name='TeamLineupUI']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenviren.velrevia.ui.stats.football.lineups.entity.PlayerInfoUI&gt;'] and parameter[5][@type='boolean'] and parameter[6][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.LineupPage'] and parameter[7][@type='com.fenviren.velrevia.ui.stats.football.lineups.entity.LineupPage']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI? Copy (string? tactic, string? coachName, string? teamLogo, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?> fieldPlayers, bool isHome, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? startup, global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage? substitutes)
		{
			// The key contains the full JNI signature, including the TeamLineupUI return type, so
			// _members resolves exactly this overload of copy.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/TeamLineupUI;";
			// Copy takes the same seven values as the constructor and marshals them in the same
			// way.
			var native_tactic = JNIEnv.NewString (tactic);
			var native_coachName = JNIEnv.NewString (coachName);
			var native_teamLogo = JNIEnv.NewString (teamLogo);
			// A new Java list local reference is made for this call only. It is freed in the
			// finally block.
			var native_fieldPlayers = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI?>.ToLocalJniHandle (fieldPlayers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_tactic);
				__args [1] = new JniArgumentValue (native_coachName);
				__args [2] = new JniArgumentValue (native_teamLogo);
				__args [3] = new JniArgumentValue (native_fieldPlayers);
				__args [4] = new JniArgumentValue (isHome);
				__args [5] = new JniArgumentValue (startup == null ? IntPtr.Zero : ((global::Java.Lang.Object)startup).Handle);
				__args [6] = new JniArgumentValue (substitutes == null ? IntPtr.Zero : ((global::Java.Lang.Object)substitutes).Handle);
				// Invoked on this instance. The Java method builds the returned TeamLineupUI from
				// the seven arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a separate Java object. This call wraps it and adopts its local
				// reference, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.TeamLineupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary strings and list after Java has returned, including when
				// the call throws.
				JNIEnv.DeleteLocalRef (native_tactic);
				JNIEnv.DeleteLocalRef (native_coachName);
				JNIEnv.DeleteLocalRef (native_teamLogo);
				JNIEnv.DeleteLocalRef (native_fieldPlayers);
				// Keeps the argument wrappers reachable until the JNI call has finished with their
				// handles.
				global::System.GC.KeepAlive (fieldPlayers);
				global::System.GC.KeepAlive (startup);
				global::System.GC.KeepAlive (substitutes);
			}
		}
	}
}
