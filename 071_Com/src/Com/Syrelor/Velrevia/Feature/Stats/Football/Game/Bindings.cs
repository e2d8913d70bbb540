/*
 * Binds three Java classes from the football game stats package to managed types: GameStatsUi
 * groups a TeamScoreUi, a ColorKMM separator and eight stat rows, while LargePercentValueStatUi
 * and SingleValueStatUi each hold an id string and several Label objects. Each class keeps one
 * static JniPeerMembers that finds its Java class by JNI name and caches method IDs under
 * "name.descriptor" keys. Public constructors create the Java object in three steps:
 * StartCreateInstance, SetHandle, then FinishCreateInstance. Every property getter calls the
 * matching Java getter non-virtually and wraps the returned local reference, so the data lives in
 * the Java object and only the handle is held on the managed side. Every JNI name and descriptor
 * string here must match the Java class exactly, because it is resolved by text at runtime.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Game {
	/// <summary>
	/// Maps this managed type to the Java class of that JNI name; DoNotGenerateAcw=true means no
	/// Android Callable Wrapper is produced, because the Java class already exists and this type
	/// only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/game/GameStatsUi", DoNotGenerateAcw=true)]
	public sealed class GameStatsUi : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance: the first use resolves the jclass, and method and constructor
		/// IDs are cached here under their "name.descriptor" strings, so the descriptors used below
		/// must stay in step with the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/game/GameStatsUi", typeof (GameStatsUi));

		/// <summary>
		/// Raw jclass handle of the bound Java class, resolved through _members; it is internal, so
		/// other bindings in this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hidden from debugger and IntelliSense; the base Java.Lang.Object calls this to reach
		/// this class's member cache rather than its own.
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
			// Managed counterpart of ThresholdClass: the binding type registered in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used when the runtime wraps a GameStatsUi that already exists in
		/// Java, for example one returned by a getter; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		internal GameStatsUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// The descriptor lists the nine constructor parameters in the same order as the managed
		/// arguments, ending in V for void; a change in the Java constructor's parameter list needs
		/// both this string and the two below updated.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;)V", "")]
		public unsafe GameStatsUi (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi? scoreUI, global::Com.Syrelor.Resources.Entity.ColorKMM? scoreSeparator, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi? possessionUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi? shotsUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi? cornersUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi? freeKicksUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi? offsidesUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi? foulsUI, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi? cardsUI) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java instance is already attached to this peer, so a
			// second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
		
			try {
				// Nine slots, one per Java parameter in descriptor order; a slot count that
				// differs from the descriptor would pass garbage or skip arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null managed argument becomes a null jobject (IntPtr.Zero); this code does not
				// reject nulls, so the Java constructor alone decides whether a null is accepted.
				__args [0] = new JniArgumentValue ((scoreUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scoreUI).Handle);
				__args [1] = new JniArgumentValue ((scoreSeparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scoreSeparator).Handle);
				__args [2] = new JniArgumentValue ((possessionUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) possessionUI).Handle);
				__args [3] = new JniArgumentValue ((shotsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shotsUI).Handle);
				__args [4] = new JniArgumentValue ((cornersUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersUI).Handle);
				__args [5] = new JniArgumentValue ((freeKicksUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicksUI).Handle);
				__args [6] = new JniArgumentValue ((offsidesUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsidesUI).Handle);
				__args [7] = new JniArgumentValue ((foulsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) foulsUI).Handle);
				__args [8] = new JniArgumentValue ((cardsUI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardsUI).Handle);
				// Allocates the Java object for this runtime type without running its constructor
				// yet and returns a local reference; the class is sealed, so GetType() is always
				// GameStatsUi here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;)V", this.GetType (), __args);
				// The peer takes over the local reference (TransferLocalRef), so the base class
				// owns it and frees the local one; this must come before FinishCreateInstance so
				// that this has a valid handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same argument slots,
				// which completes construction.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the JNI calls end, so a finalizer
				// cannot release a handle that was copied into __args while Java still uses it;
				// this runs even if construction throws.
				GC.KeepAlive (scoreUI);
				GC.KeepAlive (scoreSeparator);
				GC.KeepAlive (possessionUI);
				GC.KeepAlive (shotsUI);
				GC.KeepAlive (cornersUI);
				GC.KeepAlive (freeKicksUI);
				GC.KeepAlive (offsidesUI);
				GC.KeepAlive (foulsUI);
				GC.KeepAlive (cardsUI);
			}
		}

		/// <summary>
		/// Each read calls Java getCardsUI; nothing is cached on the managed side. GetObject wraps
		/// the returned handle and may hand back an existing peer for the same Java object; a null
		/// Java result yields null.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi CardsUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getCardsUI' and count(parameter)=0]"
			[Register ("getCardsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", "")]
			get {
				// Key for the method ID cache in _members: the Java method name, a dot, then its
				// JNI descriptor.
				const string __id = "getCardsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;";
				// Non-virtual call: the GameStatsUi implementation runs directly; null is passed
				// because the getter takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same pattern as CardsUI, but reads getCornersUI and wraps a SingleValueStatUi.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi CornersUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getCornersUI' and count(parameter)=0]"
			[Register ("getCornersUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
			get {
				// The descriptor's return type must name SingleValueStatUi or the method lookup
				// fails at runtime.
				const string __id = "getCornersUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same pattern, reads getFoulsUI and wraps a SingleValueStatUi.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi FoulsUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getFoulsUI' and count(parameter)=0]"
			[Register ("getFoulsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
			get {
				const string __id = "getFoulsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same pattern, reads getFreeKicksUI and wraps a SingleValueStatUi.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi FreeKicksUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getFreeKicksUI' and count(parameter)=0]"
			[Register ("getFreeKicksUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
			get {
				const string __id = "getFreeKicksUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same pattern, reads getOffsidesUI and wraps a SingleValueStatUi.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi OffsidesUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getOffsidesUI' and count(parameter)=0]"
			[Register ("getOffsidesUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
			get {
				const string __id = "getOffsidesUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getPossessionUI; it is the only stat row of type LargePercentValueStatUi, which
		/// adds a Percent label to the single-value layout.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi PossessionUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getPossessionUI' and count(parameter)=0]"
			[Register ("getPossessionUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;", "")]
			get {
				const string __id = "getPossessionUI.()Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getScoreSeparator; ColorKMM belongs to another package and is wrapped through its
		/// own binding.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM ScoreSeparator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getScoreSeparator' and count(parameter)=0]"
			[Register ("getScoreSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getScoreSeparator.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getScoreUI and wraps the TeamScoreUi passed as the first constructor argument.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi ScoreUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getScoreUI' and count(parameter)=0]"
			[Register ("getScoreUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;", "")]
			get {
				const string __id = "getScoreUI.()Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same pattern as CardsUI: reads getShotsUI and wraps a DoubleValueStatUi.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi ShotsUI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='GameStatsUi']/method[@name='getShotsUI' and count(parameter)=0]"
			[Register ("getShotsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", "")]
			get {
				const string __id = "getShotsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Game {
	/// <summary>
	/// Binds a Java stat row made of an id string and four Labels; the wrapper structure matches
	/// GameStatsUi.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi", DoNotGenerateAcw=true)]
	public sealed class LargePercentValueStatUi : global::Java.Lang.Object {
		/// <summary>
		/// Separate per-class cache; method IDs of this class are never shared with
		/// SingleValueStatUi, even where names and descriptors match.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi", typeof (LargePercentValueStatUi));

		/// <summary>
		/// Raw jclass handle resolved through _members, internal for other bindings.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Lets the base class reach this class's member cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this binding stands for, used by the base class in dispatch decisions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java instance, such as the one
		/// GameStatsUi.PossessionUI returns.
		/// </summary>
		internal LargePercentValueStatUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Five parameters: a java.lang.String id followed by four Labels, in the order home, away,
		/// title, percent.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", "")]
		public unsafe LargePercentValueStatUi (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? home, global::Com.Syrelor.Resources.Entity.UI.Label? away, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Resources.Entity.UI.Label? percent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
		
			// The managed id becomes a new Java string local reference; unlike the Label arguments
			// it has no wrapper, so this code owns it and must delete it.
			IntPtr native_id = JNIEnv.NewString (id);
			// The try guarantees the string reference is deleted and the wrappers kept alive even
			// if construction throws.
			try {
				// Five slots, matching the five descriptor parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slot 0 is the raw Java string handle, so the id arrives first, as the descriptor
				// requires.
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((home == null) ? IntPtr.Zero : ((global::Java.Lang.Object) home).Handle);
				__args [2] = new JniArgumentValue ((away == null) ? IntPtr.Zero : ((global::Java.Lang.Object) away).Handle);
				__args [3] = new JniArgumentValue ((title == null) ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
				__args [4] = new JniArgumentValue ((percent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) percent).Handle);
				// Allocates the Java object and returns a local reference; the Java constructor
				// has not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this.GetType (), __args);
				// The peer takes over the local reference before the constructor runs, so this has
				// a handle for FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the id and four labels.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this, __args);
			} finally {
				// Frees the local string reference; the Java object keeps its own reference to
				// anything it stores, and skipping this would fill the limited local reference
				// table in long loops.
				JNIEnv.DeleteLocalRef (native_id);
				// Label wrappers are managed objects, so they are kept alive rather than deleted.
				GC.KeepAlive (home);
				GC.KeepAlive (away);
				GC.KeepAlive (title);
				GC.KeepAlive (percent);
			}
		}

		/// <summary>
		/// Reads getAway through a non-virtual call and wraps the returned Label; no value is
		/// cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Away {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='LargePercentValueStatUi']/method[@name='getAway' and count(parameter)=0]"
			[Register ("getAway", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAway.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getHome the same way.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Home {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='LargePercentValueStatUi']/method[@name='getHome' and count(parameter)=0]"
			[Register ("getHome", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHome.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Unlike the Label getters, the result is converted to a managed string instead of
		/// wrapped.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='LargePercentValueStatUi']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and frees the local
				// reference; the ! only silences the nullable warning and performs no check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Reads getPercent, the label that SingleValueStatUi does not have.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Percent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='LargePercentValueStatUi']/method[@name='getPercent' and count(parameter)=0]"
			[Register ("getPercent", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getPercent.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getTitle through a non-virtual call and wraps the Label.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='LargePercentValueStatUi']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Game {
	/// <summary>
	/// Binds a Java stat row with an id and three Labels, the same as LargePercentValueStatUi
	/// without the percent label; GameStatsUi uses it for the corners, free kicks, offsides and
	/// fouls rows.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi", DoNotGenerateAcw=true)]
	public sealed class SingleValueStatUi : global::Java.Lang.Object {
		/// <summary>
		/// Member cache of this class, resolved from its own JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi", typeof (SingleValueStatUi));

		/// <summary>
		/// Raw jclass handle, internal for other bindings.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Lets the base class reach this class's member cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used when a getter such as GameStatsUi.CornersUI returns an
		/// existing Java instance.
		/// </summary>
		internal SingleValueStatUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Four parameters: the id string, then home, away and title Labels.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", "")]
		public unsafe SingleValueStatUi (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? home, global::Com.Syrelor.Resources.Entity.UI.Label? away, global::Com.Syrelor.Resources.Entity.UI.Label? title) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
		
			// Creates a Java string local reference that this constructor owns and frees in the
			// finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Four slots, matching the four descriptor parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The id string goes first, as the descriptor requires.
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((home == null) ? IntPtr.Zero : ((global::Java.Lang.Object) home).Handle);
				__args [2] = new JniArgumentValue ((away == null) ? IntPtr.Zero : ((global::Java.Lang.Object) away).Handle);
				__args [3] = new JniArgumentValue ((title == null) ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
				// Allocates the Java object and returns a local reference; the Java constructor
				// runs in the following step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this.GetType (), __args);
				// The peer takes over the reference before FinishCreateInstance needs this to have
				// a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the id and three labels.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this, __args);
			} finally {
				// Deletes the string local reference in every case, including failed construction.
				JNIEnv.DeleteLocalRef (native_id);
				// Keeps the Label wrappers and their handles alive until the JNI calls end.
				GC.KeepAlive (home);
				GC.KeepAlive (away);
				GC.KeepAlive (title);
			}
		}

		/// <summary>
		/// Reads getAway through a non-virtual call and wraps the Label it returns.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Away {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='SingleValueStatUi']/method[@name='getAway' and count(parameter)=0]"
			[Register ("getAway", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAway.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads getHome through a non-virtual call and wraps the Label it returns.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Home {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='SingleValueStatUi']/method[@name='getHome' and count(parameter)=0]"
			[Register ("getHome", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHome.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Converts the Java id to a managed string; each read makes a new JNI call.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='SingleValueStatUi']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString frees the local reference after copying the string; the ! adds no
				// runtime check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Reads getTitle through a non-virtual call and wraps the Label it returns.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.game']/class[@name='SingleValueStatUi']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
