/*
 * Wraps the Java class com/syrelor/velrevia/feature/stats/football/game/TeamScoreUi as a managed
 * peer, so .NET code can create and read instances through JNI. The public constructor and Copy
 * marshal the same nine arguments into a stack array and call into Java: three strings and six
 * object references. Every getter and componentN method invokes one parameterless Java method and
 * wraps the reference it returns. All calls go through the single static _members table, which
 * finds the JNI class and method IDs from descriptor strings, so each descriptor must match the
 * Java signature exactly. Local references created here are released in finally blocks, and
 * argument wrappers are kept alive until each call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Game
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/game/TeamScoreUi", DoNotGenerateAcw=true)]
	public sealed partial class TeamScoreUi : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle already held by _members to other wrappers in this
		/// assembly; reading it does not create a new reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members ties all invocations on this peer to the single
			// "com/syrelor/velrevia/feature/stats/football/game/TeamScoreUi" class registration.
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is TeamScoreUi itself and corresponds
			// to ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer decides
		/// whether this peer takes over the given reference or makes its own copy. It is internal,
		/// so only wrapper code that must wrap a returned reference reaches it.
		/// </summary>
		internal TeamScoreUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every class handle, method ID lookup and
		/// call in this class goes through this one object, so the class name string must match the
		/// Java class exactly. As a static field initializer it is set before any member reads it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/game/TeamScoreUi", typeof (TeamScoreUi));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/constructor[@name='TeamScoreUi' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.syrelor.resources.entity.ui.Label'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.syrelor.resources.entity.ui.Label'] and parameter[9][@type='com.syrelor.resources.entity.ImageKMM']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", "")]
		public unsafe TeamScoreUi (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? homeTeamName, string? homeTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? homeTeamScore, global::Com.Syrelor.Resources.Entity.UI.Label? scoreDash, global::Com.Syrelor.Resources.Entity.UI.Label? awayTeamName, string? awayTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? awayTeamScore, global::Com.Syrelor.Resources.Entity.ImageKMM? teamPlaceholder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
			// instance is already attached to this peer. Returning early avoids creating a second
			// Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new JNI local reference that the finally block must delete.
			// The Label and ImageKMM arguments need no conversion because they already wrap Java
			// objects.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
			IntPtr native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
			try {
				// Nine slots are filled in the exact order of the JNI descriptor: id, home name,
				// home logo, home score, dash, away name, away logo, away score, placeholder. Five
				// slots share the Label type, so swapping two of them would not be caught by any
				// type check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_id);
				// A null wrapper is passed as a null Java reference. A non-null one passes its
				// current handle, which stays valid only because of the KeepAlive calls in
				// finally.
				__args [1] = new JniArgumentValue (homeTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamName).Handle);
				__args [2] = new JniArgumentValue (native_homeTeamLogo);
				__args [3] = new JniArgumentValue (homeTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamScore).Handle);
				__args [4] = new JniArgumentValue (scoreDash == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreDash).Handle);
				__args [5] = new JniArgumentValue (awayTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamName).Handle);
				__args [6] = new JniArgumentValue (native_awayTeamLogo);
				__args [7] = new JniArgumentValue (awayTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamScore).Handle);
				// teamPlaceholder is the only ImageKMM argument, matching the last type in the
				// descriptor.
				__args [8] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				// Starts creating the Java object for the runtime type reported by GetType() and
				// returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", GetType (), __args);
				// With TransferLocalRef this peer takes over that local reference, so it is never
				// deleted separately. This must happen before FinishCreateInstance, which receives
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same descriptor and arguments as the start call. The
				// two descriptor strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", this, __args);
			} finally {
				// Runs whether or not creation threw, so the three string local references never
				// leak. Deleting them afterwards is harmless, because anything the Java side
				// stored stays reachable through its own references.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				JNIEnv.DeleteLocalRef (native_awayTeamLogo);
				// Keeps each wrapper reachable up to this point. Otherwise a wrapper could be
				// collected, and its Java reference released, while its raw handle still sits in
				// __args during the call.
				GC.KeepAlive (homeTeamName);
				GC.KeepAlive (homeTeamScore);
				GC.KeepAlive (scoreDash);
				GC.KeepAlive (awayTeamName);
				GC.KeepAlive (awayTeamScore);
				GC.KeepAlive (teamPlaceholder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getAwayTeamLogo' and count(parameter)=0]"
		public unsafe string? AwayTeamLogo {
			[Register ("getAwayTeamLogo", "()Ljava/lang/String;", "")]
			get {
				// The id joins the method name and the JNI descriptor with a dot. _members uses it
				// to look up the Java method ID, so both parts must match the Java getter.
				const string __id = "getAwayTeamLogo.()Ljava/lang/String;";
				// The nonvirtual call runs TeamScoreUi's own getAwayTeamLogo, with null standing
				// for an empty argument list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned java.lang.String to a .NET string and frees the
				// local reference because of TransferLocalRef. A null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getAwayTeamName' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? AwayTeamName {
			[Register ("getAwayTeamName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAwayTeamName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a Label, reusing an already registered
				// peer if there is one, and yields null for a null reference. TransferLocalRef
				// lets it dispose the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getAwayTeamScore' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? AwayTeamScore {
			[Register ("getAwayTeamScore", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAwayTeamScore.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same path as AwayTeamName; only the Java method name in the id differs, and the
				// return descriptor is the same Label type.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getHomeTeamLogo' and count(parameter)=0]"
		public unsafe string? HomeTeamLogo {
			[Register ("getHomeTeamLogo", "()Ljava/lang/String;", "")]
			get {
				// Like AwayTeamLogo this getter returns a string, so the result goes through
				// GetString instead of GetObject.
				const string __id = "getHomeTeamLogo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getHomeTeamName' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? HomeTeamName {
			[Register ("getHomeTeamName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHomeTeamName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// One of five getters returning Label, the type shared by both names, both scores
				// and the dash.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getHomeTeamScore' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? HomeTeamScore {
			[Register ("getHomeTeamScore", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHomeTeamScore.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Follows the same Label path; a mismatch between this id and the Java getter
				// would only surface at run time when the method lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The id getter returns a string too. The property has only a getter, so managed
				// code reads the value but does not set it here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getScoreDash' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? ScoreDash {
			[Register ("getScoreDash", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getScoreDash.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same Label wrapping as the name and score getters.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='getTeamPlaceholder' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? TeamPlaceholder {
			[Register ("getTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getTeamPlaceholder.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The only getter that wraps an ImageKMM. Its return descriptor matches the type
				// of the constructor's last parameter.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// component1's descriptor returns a String, the same JNI type as the first constructor
			// parameter. Each componentN below matches the constructor parameter at position N by
			// type in the same way.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns a Label wrapper, or null for a null Java result. The type matches
			// constructor position two.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A string again, matching constructor position three.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position four is a Label.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component5 ()
		{
			const string __id = "component5.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position five is a Label.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component6 ()
		{
			const string __id = "component6.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position six is a Label.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position seven is the third and last string, converted through GetString.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component8 ()
		{
			const string __id = "component8.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position eight is the last Label.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component9 ()
		{
			const string __id = "component9.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Position nine and the last component; it returns ImageKMM, the only non-Label object
			// type among the nine.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='TeamScoreUi']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.syrelor.resources.entity.ui.Label'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.syrelor.resources.entity.ui.Label'] and parameter[9][@type='com.syrelor.resources.entity.ImageKMM']]"
		[Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi? Copy (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? homeTeamName, string? homeTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? homeTeamScore, global::Com.Syrelor.Resources.Entity.UI.Label? scoreDash, global::Com.Syrelor.Resources.Entity.UI.Label? awayTeamName, string? awayTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? awayTeamScore, global::Com.Syrelor.Resources.Entity.ImageKMM? teamPlaceholder)
		{
			// Uses the same nine arguments in the same order as the constructor, but calls an
			// instance method on this Java object whose return descriptor is TeamScoreUi.
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;";
			// The string arguments get fresh local references on every call, released in finally
			// just as in the constructor.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
			IntPtr native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (homeTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamName).Handle);
				__args [2] = new JniArgumentValue (native_homeTeamLogo);
				__args [3] = new JniArgumentValue (homeTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamScore).Handle);
				__args [4] = new JniArgumentValue (scoreDash == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreDash).Handle);
				__args [5] = new JniArgumentValue (awayTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamName).Handle);
				__args [6] = new JniArgumentValue (native_awayTeamLogo);
				__args [7] = new JniArgumentValue (awayTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamScore).Handle);
				__args [8] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				// Unlike the constructor, this passes __args to an ordinary nonvirtual call and
				// leaves this peer's own handle untouched.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference, which may produce a different peer from
				// this one. A null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the constructor: three string references deleted, six wrappers
				// kept alive through the call.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				JNIEnv.DeleteLocalRef (native_awayTeamLogo);
				GC.KeepAlive (homeTeamName);
				GC.KeepAlive (homeTeamScore);
				GC.KeepAlive (scoreDash);
				GC.KeepAlive (awayTeamName);
				GC.KeepAlive (awayTeamScore);
				GC.KeepAlive (teamPlaceholder);
			}
		}

	}
}
