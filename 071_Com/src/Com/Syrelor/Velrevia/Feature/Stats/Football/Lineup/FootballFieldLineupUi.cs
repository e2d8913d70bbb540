/*
 * Wraps a Java object holding a boolean home flag, an ImageKMM field background and a list of
 * FootballFieldPlayerUi, so .NET code can create it and read it back through JNI. One shared
 * static JniPeerMembers looks up each Java member by its name and signature. The constructor
 * creates the Java object. The property getters and Component1 to Component3 read its values, and
 * Copy asks Java for another instance built from new values. Each call turns managed arguments
 * into JNI values, calls Java, wraps any returned reference, and frees temporary local references
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']"
	[Register ("com/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi", DoNotGenerateAcw=true)]
	public sealed partial class FootballFieldLineupUi : global::Java.Lang.Object {
		/// <summary>
		/// Single static lookup table for the Java class at this JNI path. Every constructor,
		/// getter and method below resolves its Java member through it, so the path must name the
		/// Java class exactly for those lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi", typeof (FootballFieldLineupUi));

		/// <summary>
		/// JNI class handle for this type, read from the shared peer members. The new modifier
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so every instance resolves members through the same
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pass this binding's Java class and managed type to the
		/// Java.Lang.Object base.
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
		/// Wraps an existing Java reference without running a Java constructor;
		/// GetObject&lt;FootballFieldLineupUi&gt; in Copy builds its result this way. transfer says
		/// how the wrapper treats the reference it is given.
		/// </summary>
		internal FootballFieldLineupUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']/constructor[@name='FootballFieldLineupUi' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[3][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballFieldPlayerUi&gt;']]"
		[Register (".ctor", "(ZLcom/syrelor/resources/entity/ImageKMM;Ljava/util/List;)V", "")]
		public unsafe FootballFieldLineupUi (bool isHome, global::Com.Syrelor.Resources.Entity.ImageKMM fieldBackground, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi> players) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper. Returning here
			// keeps a second Java object from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Converts players into a Java list local reference. It is released in the finally
			// block whether or not construction succeeds.
			var native_players = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi>.ToLocalJniHandle (players);
			// JNI signature of the Java constructor: Z for the boolean, then ImageKMM and
			// java.util.List, returning V (void). It selects the overload and must agree with the
			// slot order in __args.
			const string __id = "(ZLcom/syrelor/resources/entity/ImageKMM;Ljava/util/List;)V";
			try {
				// Three stack slots, one per signature parameter, in signature order: isHome, the
				// background handle, the list handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (isHome);
				// A null fieldBackground is sent as IntPtr.Zero, which Java receives as null;
				// nothing here throws for it.
				__args [1] = new JniArgumentValue (fieldBackground == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldBackground).Handle);
				__args [2] = new JniArgumentValue (native_players);
				// SetHandle sits between the two creation steps so that this wrapper owns the new
				// reference before FinishCreateInstance completes construction. TransferLocalRef
				// lets the wrapper take over the local reference returned by StartCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The list reference is freed even if construction throws. KeepAlive keeps the
				// managed arguments reachable until the JNI call has returned, so their Java
				// handles stay valid during it.
				JNIEnv.DeleteLocalRef (native_players);
				GC.KeepAlive (fieldBackground);
				GC.KeepAlive (players);
			}
		}

		/// <summary>
		/// Calls the Java getter without virtual dispatch and wraps the returned local reference,
		/// which TransferLocalRef lets the wrapper release. The trailing ! only silences the
		/// nullable warning and adds no runtime check.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM FieldBackground {
			[Register ("getFieldBackground", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getFieldBackground.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A JNI boolean comes back by value. No reference is created, so there is nothing to
		/// release.
		/// </summary>
		public unsafe bool IsHome {
			[Register ("isHome", "()Z", "")]
			get {
				const string __id = "isHome.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// JavaList.FromJniHandle wraps the returned java.util.List reference as an IList of
		/// FootballFieldPlayerUi, taking over the local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi> Players {
			[Register ("getPlayers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// component1 has the same ()Z signature as isHome, and component2 and component3
			// return the types of the second and third constructor parameters. Each is a separate
			// JNI call on every use.
			const string __id = "component1.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
		{
			// Returns an ImageKMM, the same type as the FieldBackground getter, wrapped with
			// GetObject in the same way.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi> Component3 ()
		{
			// Returns a java.util.List wrapped as an IList of FootballFieldPlayerUi, the same way
			// as Players.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballFieldLineupUi']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[3][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballFieldPlayerUi&gt;']]"
		[Register ("copy", "(ZLcom/syrelor/resources/entity/ImageKMM;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi Copy (bool isHome, global::Com.Syrelor.Resources.Entity.ImageKMM fieldBackground, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi> players)
		{
			// Marshals arguments exactly as the constructor does, but calls the Java copy method
			// on this existing instance and wraps its result as a FootballFieldLineupUi. Nothing
			// here changes this wrapper's own Handle.
			var native_players = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldPlayerUi>.ToLocalJniHandle (players);
			const string __id = "copy.(ZLcom/syrelor/resources/entity/ImageKMM;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (isHome);
				__args [1] = new JniArgumentValue (fieldBackground == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldBackground).Handle);
				__args [2] = new JniArgumentValue (native_players);
				// Called without virtual dispatch against this class's copy, with the three slots
				// in signature order.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Cleanup mirrors the constructor: the list reference is deleted and the managed
				// arguments stay reachable until the call has returned, including when it throws.
				JNIEnv.DeleteLocalRef (native_players);
				GC.KeepAlive (fieldBackground);
				GC.KeepAlive (players);
			}
		}
		
	}
}
