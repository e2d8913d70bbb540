/*
 * Wraps the Java class GameStatsUI as a managed peer so C# code can build it and read it through
 * JNI. The constructor turns eight peer objects (score, possession, shots, four StatsGeneraUI
 * values and cards) into JNI arguments. It then allocates the Java instance, binds its handle to
 * this wrapper and runs the Java constructor. Each property calls the matching Java getter and
 * wraps the reference it returns. All members share the static _members table, which resolves the
 * Java class and caches method lookups by their name-and-signature strings. The wrapper stores no
 * field values of its own, so every property read crosses JNI to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/stats/football/gamestats/entities/GameStatsUI", DoNotGenerateAcw = true)]
	public sealed class GameStatsUI : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance. It binds this type to the Java class by its JNI name, and the
		/// id strings used below (method name, a dot, then the JNI signature) are looked up and
		/// cached here. An id that does not match the Java class therefore fails only when that
		/// member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/GameStatsUI", typeof (GameStatsUI));

		/// <summary>
		/// Raw handle of the Java class object, taken from the shared _members table, so it is the
		/// same handle for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base route its own JNI calls through this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. The base can then tell an instance of exactly this
		/// type from one of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is GameStatsUI itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one handed back
		/// by GetObject. The transfer value says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal GameStatsUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/constructor[@name='GameStatsUI' and count(parameter)=8 and parameter[1][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsTeamScoreUI'] and parameter[2][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsPossessionUI'] and parameter[3][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsShotsUI'] and parameter[4][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsGeneraUI'] and parameter[5][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsGeneraUI'] and parameter[6][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsGeneraUI'] and parameter[7][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsGeneraUI'] and parameter[8][@type='com.fenviren.velrevia.ui.stats.football.gamestats.entities.StatsCardsUI']]"
		[global::Android.Runtime.Register(".ctor", "(Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;)V", "")]
		public unsafe GameStatsUI(global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsTeamScoreUI scoreUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsPossessionUI possessionUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsShotsUI shotsUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI cornersUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI freeKicksUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI offsidesUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI foulsUI, global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsCardsUI cardsUI) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound when the body runs, the Java object already exists, and
			// creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are positional and must match the JNI signature: 0 score, 1
				// possession, 2 shots, 3 corners, 4 free kicks, 5 offsides, 6 fouls, 7 cards.
				// Slots 3 to 6 share the StatsGeneraUI type, so swapping two of them compiles and
				// silently mislabels the values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null argument becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object only reads the wrapper's handle.
				__args [0] = new JniArgumentValue ((scoreUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scoreUI).Handle);
				__args [1] = new JniArgumentValue ((possessionUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) possessionUI).Handle);
				__args [2] = new JniArgumentValue ((shotsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shotsUI).Handle);
				__args [3] = new JniArgumentValue ((cornersUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersUI).Handle);
				__args [4] = new JniArgumentValue ((freeKicksUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicksUI).Handle);
				__args [5] = new JniArgumentValue ((offsidesUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsidesUI).Handle);
				__args [6] = new JniArgumentValue ((foulsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) foulsUI).Handle);
				__args [7] = new JniArgumentValue ((cardsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardsUI).Handle);
				// Allocates the Java object for this wrapper's runtime type without running its
				// Java constructor yet, and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;)V", ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so any call back into
				// managed code during construction finds this wrapper. TransferLocalRef hands the
				// local reference to the wrapper, which keeps a lasting reference of its own from
				// then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same eight arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;)V", this, __args);
			} finally {
				// Keeps each managed argument reachable until the JNI calls above have finished.
				// Otherwise a collection could release the Java reference behind a handle already
				// copied into __args.
				global::System.GC.KeepAlive (scoreUI);
				global::System.GC.KeepAlive (possessionUI);
				global::System.GC.KeepAlive (shotsUI);
				global::System.GC.KeepAlive (cornersUI);
				global::System.GC.KeepAlive (freeKicksUI);
				global::System.GC.KeepAlive (offsidesUI);
				global::System.GC.KeepAlive (foulsUI);
				global::System.GC.KeepAlive (cardsUI);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getCardsUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsCardsUI CardsUI {
			[global::Android.Runtime.Register("getCardsUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;", "")]
			get {
				const string __id = "getCardsUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;";
				// Every read calls the Java getter anew through JNI, because nothing is cached on
				// the managed side; repeated reads in a loop each cost one JNI call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference. It gives back the
				// wrapper already bound to that Java object if one exists, otherwise it makes a
				// new one through the internal handle constructor. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsCardsUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getCornersUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI CornersUI {
			[global::Android.Runtime.Register("getCornersUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;", "")]
			get {
				const string __id = "getCornersUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// CornersUI, FreeKicksUI, OffsidesUI and FoulsUI all return StatsGeneraUI, and
				// only the Java getter named in __id tells them apart. A wrong name here would
				// return another statistic of the same type without any error.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getFoulsUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI FoulsUI {
			[global::Android.Runtime.Register("getFoulsUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;", "")]
			get {
				const string __id = "getFoulsUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getFreeKicksUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI FreeKicksUI {
			[global::Android.Runtime.Register("getFreeKicksUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;", "")]
			get {
				const string __id = "getFreeKicksUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getOffsidesUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI OffsidesUI {
			[global::Android.Runtime.Register("getOffsidesUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;", "")]
			get {
				const string __id = "getOffsidesUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsGeneraUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getPossessionUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsPossessionUI PossessionUI {
			[global::Android.Runtime.Register("getPossessionUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;", "")]
			get {
				const string __id = "getPossessionUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned StatsPossessionUI is itself a wrapper, so reading its Home and Away
				// strings costs further JNI calls.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsPossessionUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getScoreUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsTeamScoreUI ScoreUI {
			[global::Android.Runtime.Register("getScoreUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;", "")]
			get {
				const string __id = "getScoreUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The score object comes back typed as StatsTeamScoreUI through the same GetObject
				// path as the other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsTeamScoreUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='GameStatsUI']/method[@name='getShotsUI' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsShotsUI ShotsUI {
			[global::Android.Runtime.Register("getShotsUI", "()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;", "")]
			get {
				const string __id = "getShotsUI.()Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Last of the eight getters. Each one mirrors one constructor argument by type,
				// and the Java getter name in __id picks which one is read.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsShotsUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
