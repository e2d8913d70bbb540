/*
 * Wraps a Kotlin PlayerUiState object so C# code can read the player's scene and
 * picture-in-picture state and send it actions: going back, closing stats, restoring the player,
 * changing controller or screen mode, and the appear and disappear lifecycle calls. Every member
 * is a thin JNI call through the static _members table, keyed by the Java method's name and
 * signature. Returned objects are wrapped with GetObject, which takes over their local references.
 * Arguments are turned into raw handles, with null sent as a Java null, and their wrappers are
 * kept alive in a finally block until Java has returned. Copy is the only member that sends whole
 * callbacks across, as nine handles in a fixed order.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/PlayerUiState", DoNotGenerateAcw=true)]
	public sealed class PlayerUiState : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState, global::Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle {
		/// <summary>
		/// JNI class handle of the Java PlayerUiState class, read from _members, for other bindings
		/// that need to refer to this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members and tell the base class which Java class and
		/// managed type this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java PlayerUiState is wrapped, for instance by GetObject; transfer says who
		/// owns javaReference after the call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "JavaInterop1")]
		internal PlayerUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='getPipUiState' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PipUiState PipUiState {
			[Register ("getPipUiState", "()Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;", "")]
			get {
				const string __id = "getPipUiState.()Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;";
				// Each read makes a new JNI call to getPipUiState, so two reads may return
				// different wrappers; TransferLocalRef hands the local reference over to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PipUiState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='getScene' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerScene Scene {
			[Register ("getScene", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;", "")]
			get {
				const string __id = "getScene.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;";
				// Like PipUiState, this reads through Java on every access instead of keeping a
				// cached value; a Java null comes back as null despite the !.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerScene> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='back' and count(parameter)=0]"
		[Register ("back", "()V", "")]
		public unsafe void Back ()
		{
			const string __id = "back.()V";
			// Calls Java back() nonvirtually with no arguments; whatever the action does happens
			// entirely on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='closeStats' and count(parameter)=0]"
		[Register ("closeStats", "()V", "")]
		public unsafe void CloseStats ()
		{
			const string __id = "closeStats.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerScene Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;";
			// Positional accessor for the first Kotlin property; its return type matches Scene,
			// but it calls a separate Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerScene> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PipUiState Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;";
			// Second positional accessor; its type matches PipUiState, and like the other
			// accessors it is fetched from Java on each call.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PipUiState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='com.syrelor.velrevia.feature.player.model.ui.PlayerScene'] and parameter[2][@type='com.syrelor.velrevia.feature.player.model.ui.PipUiState'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function0'] and parameter[5][@type='kotlin.jvm.functions.Function0'] and parameter[6][@type='kotlin.jvm.functions.Function1'] and parameter[7][@type='kotlin.jvm.functions.Function1'] and parameter[8][@type='kotlin.jvm.functions.Function0'] and parameter[9][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayerUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerUiState Copy (global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerScene scene, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PipUiState pipUiState, global::Kotlin.Jvm.Functions.IFunction0 _onAppear, global::Kotlin.Jvm.Functions.IFunction0 _onDisappear, global::Kotlin.Jvm.Functions.IFunction0 _closeStats, global::Kotlin.Jvm.Functions.IFunction1 _updateControllerMode, global::Kotlin.Jvm.Functions.IFunction1 _updateScreenMode, global::Kotlin.Jvm.Functions.IFunction0 _back, global::Kotlin.Jvm.Functions.IFunction0 _restorePlayer)
		{
			// The nine parameter types in this key must stay in the same order as the __args slots
			// below; any change to one needs the same change to the other and to the Register
			// attribute.
			const string __id = "copy.(Lcom/syrelor/velrevia/feature/player/model/ui/PlayerScene;Lcom/syrelor/velrevia/feature/player/model/ui/PipUiState;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayerUiState;";
			try {
				// Nine slots, one per parameter, filled in JNI signature order: scene, pipUiState,
				// then the seven callbacks from _onAppear to _restorePlayer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null argument becomes IntPtr.Zero, which Java receives as null; whether Java
				// accepts that depends on the Java method.
				__args [0] = new JniArgumentValue ((scene == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scene).Handle);
				__args [1] = new JniArgumentValue ((pipUiState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pipUiState).Handle);
				__args [2] = new JniArgumentValue ((_onAppear == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _onAppear).Handle);
				__args [3] = new JniArgumentValue ((_onDisappear == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _onDisappear).Handle);
				__args [4] = new JniArgumentValue ((_closeStats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _closeStats).Handle);
				__args [5] = new JniArgumentValue ((_updateControllerMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _updateControllerMode).Handle);
				__args [6] = new JniArgumentValue ((_updateScreenMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _updateScreenMode).Handle);
				__args [7] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
				__args [8] = new JniArgumentValue ((_restorePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _restorePlayer).Handle);
				// Nonvirtual call to copy on this object, with __args pointing at the stack
				// buffer, which stays valid until this method returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayerUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All nine wrappers are kept reachable until after the call, even if it throws, so
				// none of their handles is released while Java still holds the raw values.
				GC.KeepAlive (scene);
				GC.KeepAlive (pipUiState);
				GC.KeepAlive (_onAppear);
				GC.KeepAlive (_onDisappear);
				GC.KeepAlive (_closeStats);
				GC.KeepAlive (_updateControllerMode);
				GC.KeepAlive (_updateScreenMode);
				GC.KeepAlive (_back);
				GC.KeepAlive (_restorePlayer);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='onAppear' and count(parameter)=0]"
		[Register ("onAppear", "()V", "")]
		public unsafe void OnAppear ()
		{
			const string __id = "onAppear.()V";
			// Unlike the other actions, this uses InvokeAbstractVoidMethod, so the call is
			// dispatched virtually to the Java object's own implementation of onAppear.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='onDisappear' and count(parameter)=0]"
		[Register ("onDisappear", "()V", "")]
		public unsafe void OnDisappear ()
		{
			const string __id = "onDisappear.()V";
			// Same virtual dispatch as OnAppear, with no arguments passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='restorePlayer' and count(parameter)=0]"
		[Register ("restorePlayer", "()V", "")]
		public unsafe void RestorePlayer ()
		{
			const string __id = "restorePlayer.()V";
			// Nonvirtual call to Java restorePlayer with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='updateControllerMode' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.MediaControllerMode']]"
		[Register ("updateControllerMode", "(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V", "")]
		public unsafe void UpdateControllerMode (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode mode)
		{
			const string __id = "updateControllerMode.(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The mode wrapper's handle is passed through unchanged; a null mode is sent as a
				// Java null.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps mode alive until the JNI call has finished, including when it throws.
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayerUiState']/method[@name='updateScreenMode' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.ScreenMode']]"
		[Register ("updateScreenMode", "(Lcom/syrelor/velrevia/domain/models/player/ScreenMode;)V", "")]
		public unsafe void UpdateScreenMode (global::Com.Syrelor.Velrevia.Domain.Models.Player.ScreenMode screenMode)
		{
			const string __id = "updateScreenMode.(Lcom/syrelor/velrevia/domain/models/player/ScreenMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as UpdateControllerMode: one slot holding the handle of screenMode,
				// or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((screenMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (screenMode);
			}
		}

		/// <summary>
		/// One table for the type, shared by every instance and by the static class_ref; it caches
		/// each method ID the first time that method's __id key is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/PlayerUiState", typeof (PlayerUiState));
	}
}
