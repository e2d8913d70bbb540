/*
 * Exposes a Java page object to C# through JNI; it holds a list of player entries, a title label,
 * a lineup type and a one-argument Kotlin function. The constructor and Copy both put the four
 * arguments into a four-slot JNI argument array. Each turns the C# player list into a temporary
 * Java list reference and frees that reference in a finally block. The getters and componentN
 * methods call the matching Java methods non-virtually and wrap each returned local reference.
 * Every call goes through the single static _members table, so the only state on the C# side is
 * the Java handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1416, CA1418

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
	/// <summary>
	/// <para> Represents a football lineup page ui. </para>
	/// 
	/// <para>
	/// [players] <br></br>
	///  The list of players.
	/// </para>
	/// 
	/// <para>
	/// [title] <br></br>
	///  The title.
	/// </para>
	/// 
	/// <para>
	/// [type] <br></br>
	///  The football lineup type.
	/// </para>
	/// 
	/// <para> Constructor of &lt;&lt;and> : Represents a football lineup page ui. </para>
	/// 
	/// <para>
	/// [players] <br></br>
	///  The list of players.
	/// </para>
	/// 
	/// <para>
	/// [title] <br></br>
	///  The title.
	/// </para>
	/// 
	/// <para>
	/// [type] <br></br>
	///  The lineup type.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPageUi", DoNotGenerateAcw=true)]
	public sealed class FootballLineupPageUi : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved; ThresholdClass returns
		/// the same handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Mirroring native class interface as-is")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so calls it makes through JniPeerMembers
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and C# type this peer
		/// stands for; both read _members, so they cannot disagree.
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
		/// Wraps a Java object handle that already exists, without running any Java constructor;
		/// transfer says whether this peer takes over the reference it is given.
		/// </summary>
		internal FootballLineupPageUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved once for the type, and every method id below is looked up on this class, so the
		/// JNI class name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPageUi", typeof (FootballLineupPageUi));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/constructor[@name='FootballLineupPageUi' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupPlayerUi&gt;'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupType'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe FootballLineupPageUi (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>? players, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType? type, global::Kotlin.Jvm.Functions.IFunction1? _select) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature takes a List, a Label, a FootballLineupType and a Function1, and
			// returns void. It must match the Java constructor exactly, or the lookup fails.
			const string __id = "(Ljava/util/List;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;Lkotlin/jvm/functions/Function1;)V";

			// Handle is already set only if this peer was bound to a Java object before the body
			// ran; returning then keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so that the finally block only frees a reference that exists;
			// the Java constructor receives this list reference, not the C# list.
			IntPtr native_players = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>.ToLocalJniHandle (players);
			try {
				// One slot per Java parameter, in signature order; the stack memory lasts only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_players);
				// A null label, type or function is passed as IntPtr.Zero, so Java receives null
				// for that parameter.
				__args [1] = new JniArgumentValue (title == null ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (_select == null ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
				// StartCreateInstance returns the new Java object's reference, and SetHandle binds
				// this peer to it and takes over the local reference. FinishCreateInstance then
				// completes creation with the same arguments, so the peer is already bound when
				// that step runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether the call succeeds or throws. The temporary list reference is freed,
				// and KeepAlive keeps the argument wrappers from being collected while Java still
				// uses their raw handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_players);
				GC.KeepAlive (players);
				GC.KeepAlive (title);
				GC.KeepAlive (type);
				GC.KeepAlive (_select);
			}
		}

		/// <summary>
		/// Calls getPlayers on each read and wraps the result as an IList over the Java list. The
		/// local reference passes to that wrapper, so the caller has no handle to free.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>? Players {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='getPlayers' and count(parameter)=0]"
			[Register ("getPlayers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getTitle on each read; nothing is cached on the C# side, so two reads make two JNI
		/// calls.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getType on each read. The result is a FootballLineupType wrapper, which can be
		/// compared with the Startup and Substitutes constants of that class.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;", "")]
			get {
				const string __id = "getType.()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>? Component1 ()
		{
			// Calls the Java component1 method; it has the same return type and list conversion as
			// Players.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
		{
			// Calls the Java component2 method; it returns a Label in the same way as Title.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType? Component3 ()
		{
			// Calls the Java component3 method; it returns a FootballLineupType in the same way as
			// Type.
			const string __id = "component3.()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupPlayerUi&gt;'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupType'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPageUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi? Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>? players, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupType? type, global::Kotlin.Jvm.Functions.IFunction1? _select)
		{
			// Asks this Java object for a new page object built from the four arguments. The
			// arguments are marshalled and released as in the constructor, and this peer's handle
			// is left unchanged.
			const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupType;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPageUi;";
			IntPtr native_players = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi>.ToLocalJniHandle (players);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_players);
				__args [1] = new JniArgumentValue (title == null ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (_select == null ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
				// Non-virtual call on this Java object; GetObject takes over the returned local
				// reference and yields a C# wrapper for it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_players);
				GC.KeepAlive (players);
				GC.KeepAlive (title);
				GC.KeepAlive (type);
				GC.KeepAlive (_select);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPageUi']/method[@name='select' and count(parameter)=0]"
		[Register ("select", "()V", "")]
		public unsafe void Select ()
		{
			// Calls the Java select method, which takes no arguments and returns nothing, so any
			// effect it has stays on the Java side.
			const string __id = "select.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
