/*
 * Wraps a Java object that groups player state: a VideoSource, a SportType and three further state
 * objects for play/pause, controller and playback. C# code reads each part through a getter or a
 * componentN method, and Copy asks Java for a new instance built from five given values. Every
 * call is routed through the shared static _members table, which looks up the Java method by name
 * and JNI signature and calls it non-virtually on the wrapped instance. The getters appear in a
 * different order from componentN and Copy, whose shared order is source, sport type, minimized
 * play/pause, controller, playback. Each result is a local JNI reference that GetObject wraps and
 * takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/EventUiState", DoNotGenerateAcw=true)]
	public sealed class EventUiState : global::Java.Lang.Object {
		/// <summary>
		/// Class handle read from the static _members, available before any instance exists.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this class's member table, so calls through the base
			// resolve against EventUiState.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this exact Java class to the base machinery, taken from _members so it
			// agrees with the registered class name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, from the same table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns and later
		/// releases it. It is internal, so new instances reach C# only from Java, for example as
		/// the result of Copy.
		/// </summary>
		internal EventUiState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static and shared by all instances; the JNI class name must equal the one in the
		/// Register attribute, since every lookup targets the class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/EventUiState", typeof (EventUiState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='getControllerUiState' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState ControllerUiState {
			[global::Android.Runtime.Register ("getControllerUiState", "()Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;", "")]
			get {
				// Lookup key: method name, a dot, then the JNI signature; it has to match the
				// Register attribute or the lookup misses getControllerUiState.
				const string __id = "getControllerUiState.()Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the ControllerUiState
				// wrapper, so the getter releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='getMinimizedPlayPauseState' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState MinimizedPlayPauseState {
			[global::Android.Runtime.Register ("getMinimizedPlayPauseState", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;", "")]
			get {
				const string __id = "getMinimizedPlayPauseState.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The generic type argument decides which managed wrapper is built, so it has to
				// match the PlayPauseUiState type named in the signature.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='getPlaybackUiState' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState PlaybackUiState {
			[global::Android.Runtime.Register ("getPlaybackUiState", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;", "")]
			get {
				// Returns the PlaybackUiState that Component5 and the last parameter of Copy also
				// use.
				const string __id = "getPlaybackUiState.()Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='getSource' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.VideoSource Source {
			[global::Android.Runtime.Register ("getSource", "()Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;", "")]
			get {
				// Returns the VideoSource, which comes first in Component1 and Copy although its
				// getter is listed fourth here.
				const string __id = "getSource.()Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='getStatsSportType' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType StatsSportType {
			[global::Android.Runtime.Register ("getStatsSportType", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
			get {
				// SportType lives in the domain models package, not in the player UI package, so
				// its signature path differs from the other getters.
				const string __id = "getStatsSportType.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a SportType and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.VideoSource Component1 ()
		{
			// Component1 calls Java's component1 and yields the VideoSource, matching the first
			// parameter of Copy.
			const string __id = "component1.()Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/event/SportType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType Component2 ()
		{
			// Second slot: SportType, the same type as the StatsSportType getter and Copy's second
			// parameter.
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/event/SportType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState Component3 ()
		{
			// Third slot: PlayPauseUiState, matching Copy's minimizedPlayPauseState parameter.
			const string __id = "component3.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState Component4 ()
		{
			// Fourth slot: ControllerUiState, matching Copy's controllerUiState parameter.
			const string __id = "component4.()Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState Component5 ()
		{
			// Fifth and last slot: PlaybackUiState, matching Copy's final parameter.
			const string __id = "component5.()Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EventUiState']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.feature.player.model.ui.VideoSource'] and parameter[2][@type='com.syrelor.velrevia.domain.models.event.SportType'] and parameter[3][@type='com.syrelor.velrevia.feature.player.model.ui.PlayPauseUiState'] and parameter[4][@type='com.syrelor.velrevia.feature.player.model.ui.ControllerUiState'] and parameter[5][@type='com.syrelor.velrevia.feature.player.model.ui.PlaybackUiState']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;)Lcom/syrelor/velrevia/feature/player/model/ui/EventUiState;", "")]
		public unsafe EventUiState Copy (global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.VideoSource source, global::Com.Syrelor.Velrevia.Domain.Models.Event.SportType statsSportType, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState minimizedPlayPauseState, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState controllerUiState, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState playbackUiState)
		{
			// Five L...; object parameters in componentN order, returning an EventUiState; the
			// argument slots below must keep this order.
			const string __id = "copy.(Lcom/syrelor/velrevia/feature/player/model/ui/VideoSource;Lcom/syrelor/velrevia/domain/models/event/SportType;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;)Lcom/syrelor/velrevia/feature/player/model/ui/EventUiState;";
			try {
				// Five argument slots on the stack, one per Java parameter, released when the
				// method returns.
				var __args = stackalloc JniArgumentValue [5];
				// A null source goes to Java as IntPtr.Zero, meaning null; otherwise the wrapper's
				// raw handle is passed. The same rule applies to all five slots.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((statsSportType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsSportType).Handle);
				// Each slot has its own Java type, so putting a value in the wrong slot passes a
				// reference of the wrong type to the Java method.
				__args [2] = new JniArgumentValue ((minimizedPlayPauseState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minimizedPlayPauseState).Handle);
				__args [3] = new JniArgumentValue ((controllerUiState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerUiState).Handle);
				__args [4] = new JniArgumentValue ((playbackUiState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playbackUiState).Handle);
				// Runs copy on the wrapped instance with the five values; the C# side reads none
				// of this instance's current values, so the caller supplies every field, for
				// example from the getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the new Java instance and takes over its local reference.
				return global::Java.Lang.Object.GetObject<EventUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The KeepAlive calls in finally keep all five argument wrappers reachable until
				// the Java call returns or throws, so the raw handles passed above stay valid
				// throughout.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (statsSportType);
				global::System.GC.KeepAlive (minimizedPlayPauseState);
				global::System.GC.KeepAlive (controllerUiState);
				global::System.GC.KeepAlive (playbackUiState);
			}
		}

	}
}
