/*
 * Exposes to C# a Java state object for the football tabs screen, holding a scene, a background
 * color and a back button, plus a playerSelected action. Instances only come from Java, because
 * the only constructor wraps an existing handle. Values are read through getters or through the
 * positional Component1 to Component3 methods. Copy asks Java for a new state built from four
 * values, and PlayerSelected calls the Java method of that name. Every call goes through the
 * shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs {

	/// <summary>
	/// Maps this sealed type to the Java class; DoNotGenerateAcw means no Java wrapper class is
	/// built for it.
	/// </summary>
	[Register ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsUiState", DoNotGenerateAcw=true)]
	public sealed class FootballTabsUiState : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the base Java.Lang.Object for its own JNI calls.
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps a state object returned from Java, taking over or
		/// borrowing the reference according to transfer.
		/// </summary>
		internal FootballTabsUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads the back-button value through its Java getter on each access, with no caching on
		/// the C# side.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM BackButton {
			[Register ("getBackButton", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getBackButton.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Background color; Component2 returns the same value.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Background {
			[Register ("getBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Scene value, also returned by Component1, since it is the first value Copy takes.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene Scene {
			[Register ("getScene", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
			get {
				const string __id = "getScene.()Lcom/syrelor/velrevia/kmm/Scene;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsUiState']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene Component1 ()
		{
			// The positional accessors follow the order of Copy's parameters: 1 is the scene, 2
			// the background and 3 the back button. There is no fourth, so the playerSelected
			// function given to Copy cannot be read back through them.
			const string __id = "component1.()Lcom/syrelor/velrevia/kmm/Scene;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsUiState']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
		{
			// Same value as Background.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsUiState']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component3 ()
		{
			// Same value as BackButton.
			const string __id = "component3.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsUiState']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.syrelor.velrevia.kmm.Scene'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/kmm/Scene;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballTabsUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsUiState Copy (global::Com.Syrelor.Velrevia.Kmm.Scene? scene, global::Com.Syrelor.Resources.Entity.ColorKMM? background, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM? backButton, global::Kotlin.Jvm.Functions.IFunction0? _playerSelected)
		{
			// The fourth parameter is a Kotlin Function0, a function taking no arguments.
			const string __id = "copy.(Lcom/syrelor/velrevia/kmm/Scene;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballTabsUiState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each null argument goes to Java as null, so Copy(Scene, Background, null, f)
				// passes null for the back button instead of keeping the current one.
				__args [0] = new JniArgumentValue ((scene == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scene).Handle);
				__args [1] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				__args [2] = new JniArgumentValue ((backButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backButton).Handle);
				// The callback is cast to Java.Lang.Object to get its handle. It must therefore
				// derive from Java.Lang.Object; any other IFunction0 implementation makes this
				// cast throw InvalidCastException.
				__args [3] = new JniArgumentValue ((_playerSelected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _playerSelected).Handle);
				// Calls copy on this object non-virtually and wraps the returned state, taking
				// over the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps all four wrappers, including the callback, alive until Java has returned.
				global::System.GC.KeepAlive (scene);
				global::System.GC.KeepAlive (background);
				global::System.GC.KeepAlive (backButton);
				global::System.GC.KeepAlive (_playerSelected);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsUiState']/method[@name='playerSelected' and count(parameter)=0]"
		[Register ("playerSelected", "()V", "")]
		public unsafe void PlayerSelected ()
		{
			// Calls the Java playerSelected method with no arguments and no result; what it
			// triggers is decided on the Java side.
			const string __id = "playerSelected.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for the state class, which resolves and caches the ids used by every call
		/// above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsUiState", typeof (FootballTabsUiState));
	}
}
