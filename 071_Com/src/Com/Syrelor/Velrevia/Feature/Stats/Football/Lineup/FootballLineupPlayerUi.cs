/*
 * Exposes a Java player-entry object to C# through JNI; it holds a string id, two labels (shirt
 * number and name) and a list of badge entries. The constructor and Copy each make two temporary
 * Java references, one for the id string and one for the badge list. Both references are freed in
 * a finally block, while the two label wrappers are passed by their existing handles. The getters
 * and componentN methods call the matching Java methods non-virtually: strings are read back with
 * JNIEnv.GetString, labels with GetObject and the badge list as a wrapped Java list. All lookups
 * use the single static _members table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1416, CA1418

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
	/// <summary>
	/// <para> Represents a football lineup player ui. </para>
	/// 
	/// <para>
	/// [id] <br></br>
	///  The player id.
	/// </para>
	/// 
	/// <para>
	/// [shirtNumber] <br></br>
	///  The player sirt number. (Nullable)
	/// </para>
	/// 
	/// <para>
	/// [name] <br></br>
	///  The player name.
	/// </para>
	/// 
	/// <para>
	/// [badges] <br></br>
	///  The list of badges.
	/// </para>
	/// 
	/// <para> Constructor of &lt;&lt;and> : Represents a football lineup player ui. </para>
	/// 
	/// <para>
	/// [id] <br></br>
	///  The player id.
	/// </para>
	/// 
	/// <para>
	/// [shirtNumber] <br></br>
	///  The player shirt number.
	/// </para>
	/// 
	/// <para>
	/// [name] <br></br>
	///  The player name.
	/// </para>
	/// 
	/// <para>
	/// [badges] <br></br>
	///  The player badges.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPlayerUi", DoNotGenerateAcw=true)]
	public sealed class FootballLineupPlayerUi : global::Java.Lang.Object {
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
		/// ThresholdClass and ThresholdType name the Java class and C# type this peer stands for;
		/// both come from _members.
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
		/// Wraps a Java object handle that already exists without calling a Java constructor;
		/// transfer decides whether this peer takes over the reference.
		/// </summary>
		internal FootballLineupPlayerUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every method id in this class is looked up on the Java class named here, so the name
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPlayerUi", typeof (FootballLineupPlayerUi));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/constructor[@name='FootballLineupPlayerUi' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label'] and parameter[4][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballPlayerBadgeUi&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;)V", "")]
		public unsafe FootballLineupPlayerUi (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? shirtNumber, global::Com.Syrelor.Resources.Entity.UI.Label? name, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>? badges) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature takes a String, two Labels and a List, and returns void. It must
			// match the Java constructor exactly for the lookup to succeed.
			const string __id = "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;)V";

			// Handle is already set only if this peer was bound to a Java object before the body
			// ran; returning then keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string is copied into a new Java string reference; this is why id itself
			// needs no KeepAlive below, since Java only ever sees native_id.
			IntPtr native_id = JNIEnv.NewString (id);
			// The badge list becomes a local Java list reference. Like native_id, it is made
			// before the try, and the finally block deletes it.
			IntPtr native_badges = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>.ToLocalJniHandle (badges);
			try {
				// Slots follow the signature order: id, shirt number, name, then badges. Swapping
				// the two Label slots would still pass the type check but would store the name as
				// the shirt number.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				// A null shirt number or name is passed as IntPtr.Zero, so Java receives null for
				// it.
				__args [1] = new JniArgumentValue (shirtNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) shirtNumber).Handle);
				__args [2] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [3] = new JniArgumentValue (native_badges);
				// The Java object is created, this peer is bound to it with SetHandle (which takes
				// over the local reference), and FinishCreateInstance then completes creation with
				// the same arguments; the peer is bound before that last step runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs on success and on failure. Both temporary references are freed, and the
				// three wrapper arguments are kept alive until Java no longer needs their handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_badges);
				GC.KeepAlive (shirtNumber);
				GC.KeepAlive (name);
				GC.KeepAlive (badges);
			}
		}

		/// <summary>
		/// Calls getBadges on each read and returns an IList over the Java list; the wrapper takes
		/// over the local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>? Badges {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='getBadges' and count(parameter)=0]"
			[Register ("getBadges", "()Ljava/util/List;", "")]
			get {
				const string __id = "getBadges.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getId and turns the returned Java string into a C# string. JNIEnv.GetString takes
		/// over the local reference, so nothing is left to free.
		/// </summary>
		public unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getName on each read; the label is not cached on the C# side.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getShirtNumber on each read; it returns a Label, not a number, so any numeric use
		/// needs its own conversion.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? ShirtNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='getShirtNumber' and count(parameter)=0]"
			[Register ("getShirtNumber", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getShirtNumber.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method; it returns a string in the same way as Id.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
		{
			// Calls the Java component2 method; it has the same return type and conversion as
			// ShirtNumber.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component3 ()
		{
			// Calls the Java component3 method; it has the same return type and conversion as
			// Name.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>? Component4 ()
		{
			// Calls the Java component4 method; it returns the badge list in the same way as
			// Badges.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupPlayerUi']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label'] and parameter[4][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballPlayerBadgeUi&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPlayerUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi? Copy (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? shirtNumber, global::Com.Syrelor.Resources.Entity.UI.Label? name, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>? badges)
		{
			// Asks this Java object for a new player object built from the four arguments. The
			// marshalling and cleanup are the same as in the constructor, and this peer is left
			// unchanged.
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupPlayerUi;";
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_badges = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi>.ToLocalJniHandle (badges);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (shirtNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) shirtNumber).Handle);
				__args [2] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [3] = new JniArgumentValue (native_badges);
				// Non-virtual call on this Java object with the four prepared arguments; GetObject
				// takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPlayerUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_badges);
				GC.KeepAlive (shirtNumber);
				GC.KeepAlive (name);
				GC.KeepAlive (badges);
			}
		}

	}
}
