/*
 * Exposes a Java-side standings row object to C# through JNI; the row holds a team id, a rank, two
 * images, a logo string, a team name and five more label values. The public constructor and Copy
 * both turn their eleven C# arguments into a stack array of JNI values in one fixed slot order.
 * Each then makes its Java call, releases the two temporary Java strings and keeps the passed
 * wrappers alive until that call has returned. Every getter and ComponentN method makes one
 * nonvirtual call on the wrapped Java object and converts the returned local reference into a
 * managed string or wrapper. All of these calls go through the single static _members table, which
 * finds Java members by the name-and-signature string written next to each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings {
	/// <summary>
	/// Binds this managed type to the Java class at that path. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type, so the Java class named here is the one that
	/// every call reaches.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStandingsGroupItemUi", DoNotGenerateAcw=true)]
	public sealed class FootballStandingsGroupItemUi : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the bound Java class. It is read from the shared _members table
		/// rather than looked up again on each call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery the member table that finds this class's
			// Java methods. It returns the static instance, so every wrapper of this type shares
			// one lookup cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding stands for; it is the same handle
			// that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with that Java class; the base class uses it together with
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference. GetObject uses this form of constructor when
		/// the getters and Copy turn returned Java objects into FootballStandingsGroupItemUi
		/// wrappers.
		/// </summary>
		internal FootballStandingsGroupItemUi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/constructor[@name='FootballStandingsGroupItemUi' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[4][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='com.syrelor.resources.entity.ui.Label'] and parameter[8][@type='com.syrelor.resources.entity.ui.Label'] and parameter[9][@type='com.syrelor.resources.entity.ui.Label'] and parameter[10][@type='com.syrelor.resources.entity.ui.Label'] and parameter[11][@type='com.syrelor.resources.entity.ui.Label']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", "")]
		public unsafe FootballStandingsGroupItemUi (string? teamId, global::Com.Syrelor.Resources.Entity.UI.Label? rank, global::Com.Syrelor.Resources.Entity.ImageKMM? evolutionIcon, global::Com.Syrelor.Resources.Entity.ImageKMM? teamPlaceholder, string? teamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? teamName, global::Com.Syrelor.Resources.Entity.UI.Label? gamesPlayed, global::Com.Syrelor.Resources.Entity.UI.Label? wins, global::Com.Syrelor.Resources.Entity.UI.Label? draws, global::Com.Syrelor.Resources.Entity.UI.Label? loses, global::Com.Syrelor.Resources.Entity.UI.Label? points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Chaining to base with IntPtr.Zero leaves the wrapper without a Java object. If a
			// handle is nonetheless present, a Java peer is already attached, so the constructor
			// returns at once and no second Java object is made for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Managed strings must become Java strings before they can fill a JNI argument slot.
			// These are local references owned by this method, and the finally block deletes them
			// whether the call succeeds or throws.
			IntPtr native_teamId = global::Android.Runtime.JNIEnv.NewString (teamId);
			IntPtr native_teamLogo = global::Android.Runtime.JNIEnv.NewString (teamLogo);
			// JNI constructor signature with eleven parameters: String, Label, ImageKMM, ImageKMM,
			// String, then six Labels, returning void. The slot order below must follow it
			// exactly; for example, moving teamLogo out of slot 4 would put a String where Java
			// expects a Label.
			const string __id = "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V";
			try {
				// The eleven argument slots live on the stack and stay valid only inside this
				// method, which is enough because the Java call completes before the method
				// returns. The count must equal the parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_teamId);
				// Object parameters are passed by handle, and a null C# argument becomes
				// IntPtr.Zero, which Java receives as null. The same null-to-zero rule applies to
				// every object slot that follows.
				__args [1] = new JniArgumentValue ((rank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rank).Handle);
				__args [2] = new JniArgumentValue ((evolutionIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evolutionIcon).Handle);
				__args [3] = new JniArgumentValue ((teamPlaceholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				__args [4] = new JniArgumentValue (native_teamLogo);
				__args [5] = new JniArgumentValue ((teamName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamName).Handle);
				__args [6] = new JniArgumentValue ((gamesPlayed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gamesPlayed).Handle);
				__args [7] = new JniArgumentValue ((wins == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wins).Handle);
				__args [8] = new JniArgumentValue ((draws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) draws).Handle);
				__args [9] = new JniArgumentValue ((loses == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loses).Handle);
				__args [10] = new JniArgumentValue ((points == null) ? IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
				// Uses the signature and the runtime type of this instance to choose the Java
				// class and constructor, and returns a reference to the newly allocated Java
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding the handle before FinishCreateInstance means the wrapper is already tied
				// to the Java object when its constructor runs. TransferLocalRef hands the
				// returned local reference to the wrapper, so this method does not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor named by __id, with the
				// same eleven arguments, on the object just bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the two local string references created before the try. Anything the Java
				// object stored stays reachable from it on the Java side, so dropping these
				// references does not affect the new object.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamLogo);
				// Only the raw handles of the wrapper arguments were copied into __args, so
				// nothing else keeps these C# objects reachable during the call. KeepAlive holds
				// each one until this point, so the garbage collector cannot finalize a wrapper
				// and release its handle while Java is still reading it.
				GC.KeepAlive (rank);
				GC.KeepAlive (evolutionIcon);
				GC.KeepAlive (teamPlaceholder);
				GC.KeepAlive (teamName);
				GC.KeepAlive (gamesPlayed);
				GC.KeepAlive (wins);
				GC.KeepAlive (draws);
				GC.KeepAlive (loses);
				GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Single static member table for the Java class path given here. It finds each method from
		/// the name-and-signature __id string used at each call and keeps those lookups for later
		/// calls. The path must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStandingsGroupItemUi", typeof (FootballStandingsGroupItemUi));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getDraws' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Draws {
			[global::Android.Runtime.Register ("getDraws", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getDraws.()Lcom/syrelor/resources/entity/ui/Label;";
				// Calls the Java getter directly on this object with no arguments. The call is
				// nonvirtual, and because the type is sealed no managed subclass could override it
				// anyway.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetObject takes over the local reference that JNI
				// returned, so it is not freed here; the result is a managed Label wrapper for
				// that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getEvolutionIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? EvolutionIcon {
			[global::Android.Runtime.Register ("getEvolutionIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getEvolutionIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				// Same pattern as Draws, but the result is an ImageKMM wrapper. Each read makes a
				// new JNI call, because this class keeps no managed copy of the value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getGamesPlayed' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? GamesPlayed {
			[global::Android.Runtime.Register ("getGamesPlayed", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getGamesPlayed.()Lcom/syrelor/resources/entity/ui/Label;";
				// Same call-and-wrap pattern as Draws for the Java getter getGamesPlayed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getLoses' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Loses {
			[global::Android.Runtime.Register ("getLoses", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getLoses.()Lcom/syrelor/resources/entity/ui/Label;";
				// Same call-and-wrap pattern as Draws for the Java getter getLoses.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getPoints' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Points {
			[global::Android.Runtime.Register ("getPoints", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getPoints.()Lcom/syrelor/resources/entity/ui/Label;";
				// Same call-and-wrap pattern as Draws for the Java getter getPoints.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getRank' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Rank {
			[global::Android.Runtime.Register ("getRank", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getRank.()Lcom/syrelor/resources/entity/ui/Label;";
				// Same call-and-wrap pattern as Draws for the Java getter getRank.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getTeamId' and count(parameter)=0]"
		public unsafe string? TeamId {
			[global::Android.Runtime.Register ("getTeamId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeamId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned java.lang.String into a C# string and, because
				// of TransferLocalRef, also takes over the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getTeamLogo' and count(parameter)=0]"
		public unsafe string? TeamLogo {
			[global::Android.Runtime.Register ("getTeamLogo", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeamLogo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The logo comes back as a plain Java string rather than an image wrapper and is
				// converted the same way as TeamId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getTeamName' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? TeamName {
			[global::Android.Runtime.Register ("getTeamName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getTeamName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same call-and-wrap pattern as Draws for the Java getter getTeamName.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getTeamPlaceholder' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? TeamPlaceholder {
			[global::Android.Runtime.Register ("getTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getTeamPlaceholder.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as EvolutionIcon, returning an ImageKMM wrapper from
				// getTeamPlaceholder.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='getWins' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Wins {
			[global::Android.Runtime.Register ("getWins", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getWins.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same call-and-wrap pattern as Draws for the Java getter getWins.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The ComponentN methods appear in name order, so component10 and component11 come
			// before component2. The number in each name matches the position of the constructor
			// parameter with the same type. This one returns a String, like the first parameter,
			// and converts it as TeamId does.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component10 ()
		{
			// component10 returns a Label, the same type as the tenth constructor parameter,
			// loses.
			const string __id = "component10.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component11 ()
		{
			// component11 returns a Label, the same type as the eleventh constructor parameter,
			// points.
			const string __id = "component11.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
		{
			// component2 returns a Label, the same type as the second constructor parameter, rank.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component3 ()
		{
			// component3 returns an ImageKMM, the same type as the third constructor parameter,
			// evolutionIcon.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component4 ()
		{
			// component4 returns an ImageKMM, the same type as the fourth constructor parameter,
			// teamPlaceholder.
			const string __id = "component4.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// component5 returns a String, converted through GetString, the same type as the fifth
			// constructor parameter, teamLogo.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component6 ()
		{
			// component6 returns a Label, the same type as the sixth constructor parameter,
			// teamName.
			const string __id = "component6.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component7 ()
		{
			// component7 returns a Label, the same type as the seventh constructor parameter,
			// gamesPlayed.
			const string __id = "component7.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component8 ()
		{
			// component8 returns a Label, the same type as the eighth constructor parameter, wins.
			const string __id = "component8.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component9 ()
		{
			// component9 returns a Label, the same type as the ninth constructor parameter, draws.
			const string __id = "component9.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStandingsGroupItemUi']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[4][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='com.syrelor.resources.entity.ui.Label'] and parameter[8][@type='com.syrelor.resources.entity.ui.Label'] and parameter[9][@type='com.syrelor.resources.entity.ui.Label'] and parameter[10][@type='com.syrelor.resources.entity.ui.Label'] and parameter[11][@type='com.syrelor.resources.entity.ui.Label']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStandingsGroupItemUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi? Copy (string? teamId, global::Com.Syrelor.Resources.Entity.UI.Label? rank, global::Com.Syrelor.Resources.Entity.ImageKMM? evolutionIcon, global::Com.Syrelor.Resources.Entity.ImageKMM? teamPlaceholder, string? teamLogo, global::Com.Syrelor.Resources.Entity.UI.Label? teamName, global::Com.Syrelor.Resources.Entity.UI.Label? gamesPlayed, global::Com.Syrelor.Resources.Entity.UI.Label? wins, global::Com.Syrelor.Resources.Entity.UI.Label? draws, global::Com.Syrelor.Resources.Entity.UI.Label? loses, global::Com.Syrelor.Resources.Entity.UI.Label? points)
		{
			// Copy prepares its arguments exactly as the constructor does: two temporary Java
			// strings, then the null-to-zero handle rule for every object slot.
			IntPtr native_teamId = global::Android.Runtime.JNIEnv.NewString (teamId);
			IntPtr native_teamLogo = global::Android.Runtime.JNIEnv.NewString (teamLogo);
			// Takes the same eleven parameters as the constructor signature, but names the Java
			// method copy and returns a FootballStandingsGroupItemUi instead of void.
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStandingsGroupItemUi;";
			try {
				// The slot count and order must agree with __id, as in the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_teamId);
				__args [1] = new JniArgumentValue ((rank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rank).Handle);
				__args [2] = new JniArgumentValue ((evolutionIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evolutionIcon).Handle);
				__args [3] = new JniArgumentValue ((teamPlaceholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				__args [4] = new JniArgumentValue (native_teamLogo);
				__args [5] = new JniArgumentValue ((teamName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamName).Handle);
				__args [6] = new JniArgumentValue ((gamesPlayed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gamesPlayed).Handle);
				__args [7] = new JniArgumentValue ((wins == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wins).Handle);
				__args [8] = new JniArgumentValue ((draws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) draws).Handle);
				__args [9] = new JniArgumentValue ((loses == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loses).Handle);
				__args [10] = new JniArgumentValue ((points == null) ? IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
				// Unlike the constructor, this calls an ordinary method on the existing Java
				// object and never changes the handle of this wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java object is wrapped through GetObject with TransferLocalRef, so
				// the caller gets a managed FootballStandingsGroupItemUi that owns the reference.
				// The return value is computed before the finally block runs, so the strings are
				// freed only after the result is wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every path, including when the Java call throws, so neither temporary
				// string reference is left behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamLogo);
				// Keeps each wrapper argument reachable until the copy call has finished with its
				// handle, for the same reason as in the constructor.
				GC.KeepAlive (rank);
				GC.KeepAlive (evolutionIcon);
				GC.KeepAlive (teamPlaceholder);
				GC.KeepAlive (teamName);
				GC.KeepAlive (gamesPlayed);
				GC.KeepAlive (wins);
				GC.KeepAlive (draws);
				GC.KeepAlive (loses);
				GC.KeepAlive (points);
			}
		}
	}
}
