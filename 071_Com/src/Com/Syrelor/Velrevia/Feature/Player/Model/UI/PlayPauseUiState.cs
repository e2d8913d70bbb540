/*
 * Wraps a Java object that holds three PlayPauseButtonUiState values so managed code can read them
 * and make changed copies. Each property and each ComponentN method calls the matching Java method
 * through the static _members table, using a name-and-signature key, and wraps the returned local
 * reference as a managed object. Copy packs three object handles into a JNI argument array and
 * wraps the PlayPauseUiState that Java returns. The managed side keeps no fields of its own apart
 * from the Java handle held by the base class, so every read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState", DoNotGenerateAcw=true)]
	public sealed class PlayPauseUiState : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved, which is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object dispatches member calls through this table, so returning the
		/// shared static instance makes every PlayPauseUiState share one cache of method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding layer which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Because the field is static readonly, the Java class is looked up by its JNI name once
		/// per type; every getter, ComponentN method and Copy resolves its method ID through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState", typeof (PlayPauseUiState));

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes
		/// ownership of that reference and later releases it. The constructor is internal, so
		/// callers outside this assembly get instances from wrappers such as the result of Copy.
		/// </summary>
		internal PlayPauseUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='getFastForward' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState FastForward {
			[global::Android.Runtime.Register ("getFastForward", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
			get {
				// The key has the form "name.signature", and _members uses it to look up and cache
				// the Java method ID, so a key that does not match the Java method fails only when
				// it is called.
				const string __id = "getFastForward.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
				try {
					// Calls getFastForward as declared on this class, without virtual dispatch,
					// and passes null as the argument array because the getter takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned JNI local reference to the wrapper,
					// which owns and releases it from then on; a zero handle, meaning Java
					// returned null, gives null here.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='getPlayPause' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState PlayPause {
			[global::Android.Runtime.Register ("getPlayPause", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
			get {
				// Uses the same lookup, call and wrap steps as FastForward, but with the
				// getPlayPause key.
				const string __id = "getPlayPause.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='getRewind' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState Rewind {
			[global::Android.Runtime.Register ("getRewind", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
			get {
				// Uses the same pattern with the getRewind key; each read makes a fresh Java call
				// and a fresh wrap of the result.
				const string __id = "getRewind.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState Component1 ()
		{
			// Returns the first positional value through Java's component1 and wraps it with the
			// same local-reference ownership as the getters.
			const string __id = "component1.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState Component2 ()
		{
			// Reads the second positional value; like the other accessors, it keeps nothing on the
			// managed side between calls.
			const string __id = "component2.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState Component3 ()
		{
			// Reads the third positional value through component3 with the same call-and-wrap
			// steps.
			const string __id = "component3.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.feature.player.model.ui.PlayPauseButtonUiState'] and parameter[2][@type='com.syrelor.velrevia.feature.player.model.ui.PlayPauseButtonUiState'] and parameter[3][@type='com.syrelor.velrevia.feature.player.model.ui.PlayPauseButtonUiState']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState Copy (global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState rewind, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState playPause, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState fastForward)
		{
			// The key lists three PlayPauseButtonUiState parameters and a PlayPauseUiState return,
			// so the values in __args must follow that order: rewind, playPause, fastForward.
			const string __id = "copy.(Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;";
			try {
				// The three JNI argument slots live on this call's stack frame and go away when
				// the method returns, so nothing has to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// whether null is accepted is decided by the Java copy method.
				__args [0] = new JniArgumentValue ((rewind == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rewind).Handle);
				__args [1] = new JniArgumentValue ((playPause == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playPause).Handle);
				__args [2] = new JniArgumentValue ((fastForward == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fastForward).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the PlayPauseUiState that Java returned and takes over its local
				// reference, in the same way the getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three argument wrappers reachable until the Java call has returned, so
				// the GC cannot finalize one and release its handle while Java still uses it;
				// sitting in finally, this also holds when the call throws.
				GC.KeepAlive (rewind);
				GC.KeepAlive (playPause);
				GC.KeepAlive (fastForward);
			}
		}

	}
}
