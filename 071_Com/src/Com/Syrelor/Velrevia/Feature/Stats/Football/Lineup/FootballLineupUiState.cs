/*
 * Exposes a Java UI-state object for the lineup screen to C# through JNI; it implements the
 * lifecycle UI-state interface. It holds a Scene and forwards OnAppear and OnDisappear to the Java
 * object. Copy builds a new state from a scene and two no-argument Kotlin functions. The only
 * constructor wraps an existing handle, so instances come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1416, CA1418

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
	/// <summary>
	/// <para> Represents a football lineup ui state. </para>
	/// 
	/// <para>
	/// [scene] <br></br>
	///  The football lineup scene.
	/// </para>
	/// 
	/// <para> Constructor of &lt;&lt;and> : Represents a football lineup ui state. </para>
	/// 
	/// <para>
	/// [scene] <br></br>
	///  The football lineup scene.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupUiState", DoNotGenerateAcw=true)]
	public sealed class FootballLineupUiState : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved.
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
		/// ThresholdClass and ThresholdType name the Java class and this C# type; both are read
		/// from _members.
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
		/// Wraps a handle that Java already holds; there is no constructor here that creates a Java
		/// object.
		/// </summary>
		internal FootballLineupUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every method id in this class is looked up on the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballLineupUiState", typeof (FootballLineupUiState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupUiState']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Component1 ()
		{
			// Calls the Java component1 method; it has the same return type and conversion as
			// Scene.
			const string __id = "component1.()Lcom/syrelor/velrevia/kmm/Scene;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.kmm.Scene'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupUiState? Copy (global::Com.Syrelor.Velrevia.Kmm.Scene? scene, global::Kotlin.Jvm.Functions.IFunction0? _onAppear, global::Kotlin.Jvm.Functions.IFunction0? _onDisappear)
		{
			// Returns a new state built from the scene and the two Function0 arguments, by calling
			// copy on this Java object; no temporary references are made, so the finally block
			// only keeps the three wrappers alive.
			const string __id = "copy.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballLineupUiState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null scene or callback is passed as IntPtr.Zero, so Java receives null for it.
				__args [0] = new JniArgumentValue (scene == null ? IntPtr.Zero : ((global::Java.Lang.Object) scene).Handle);
				__args [1] = new JniArgumentValue (_onAppear == null ? IntPtr.Zero : ((global::Java.Lang.Object) _onAppear).Handle);
				__args [2] = new JniArgumentValue (_onDisappear == null ? IntPtr.Zero : ((global::Java.Lang.Object) _onDisappear).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (scene);
				GC.KeepAlive (_onAppear);
				GC.KeepAlive (_onDisappear);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupUiState']/method[@name='onAppear' and count(parameter)=0]"
		[Register ("onAppear", "()V", "")]
		public unsafe void OnAppear ()
		{
			// Dispatched with InvokeAbstractVoidMethod, so the Java method is called virtually
			// rather than bound to this class's own implementation.
			const string __id = "onAppear.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupUiState']/method[@name='onDisappear' and count(parameter)=0]"
		[Register ("onDisappear", "()V", "")]
		public unsafe void OnDisappear ()
		{
			// Dispatched virtually in the same way as OnAppear.
			const string __id = "onDisappear.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Scene {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballLineupUiState']/method[@name='getScene' and count(parameter)=0]"
			[Register ("getScene", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
			get {
				// Calls getScene on each read; the scene is not cached on the C# side.
				const string __id = "getScene.()Lcom/syrelor/velrevia/kmm/Scene;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
