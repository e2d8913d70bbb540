/*
 * Wraps a Java abstract class for .NET. The class is built from a local IVideoPlayback, a remote
 * IVideoPlayback and a coroutine scope, and it hands out its player state, progress, seek, track
 * and speed channels as Kotlin flow objects. Managed-to-Java calls go through the public getters,
 * which resolve methods by "name.signature" strings in a shared member table and make virtual JNI
 * calls, so a Java override runs. The reverse path is the static cb_ fields and n_ methods, which
 * let Java reach members that a managed subclass overrides. CompositeVideoPlaybackInvoker supplies
 * the abstract Source when Java returns an instance that has no managed subclass.
 */
using System;
using Android.Runtime;
using Com.Syrelor.Velrevia.UI.Player.Core.Composite;
using Java.Interop;
using Java.Lang;

namespace Com.Syrelor.Velrevia.UI.Player.Core.Composite
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']"
    [global::Android.Runtime.Register("com/syrelor/velrevia/ui/player/core/composite/CompositeVideoPlayback", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters (new global::System.String[]{"LOCAL_SOURCE", "REMOTE_SOURCE"})]
    public abstract class CompositeVideoPlayback : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlayback, global::AndroidX.Lifecycle.IDefaultLifecycleObserver {
	    // Caches the JNI class and the method IDs for this Java type. The constructor and the
	    // getters look up methods here by strings such as
	    // "getSeek.()Lkotlinx/coroutines/flow/FlowCollector;", so a changed Java name or signature
	    // must be mirrored in those strings, or the lookup fails at run time.
	    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/core/composite/CompositeVideoPlayback", typeof (CompositeVideoPlayback));

	    // Raw jclass handle taken from the shared member table, for code in this assembly that
	    // needs the Java class directly rather than an instance.
	    internal static IntPtr class_ref {
		    get {
			    return _members.JniPeerType.PeerReference.Handle;
		    }
	    }

	    // Points the Java.Lang.Object base at this type's member table; the invoker class below
	    // overrides it again with its own table.
	    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		    get { return _members; }
	    }

	    // Gives the base class the Java class to compare against when deciding how to dispatch a
	    // call on this peer.
	    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	    protected override IntPtr ThresholdClass {
		    get { return _members.JniPeerType.PeerReference.Handle; }
	    }

	    // Pairs with ThresholdClass: the managed type that the member table was built for, used by
	    // the runtime's dispatch checks.
	    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	    protected override global::System.Type ThresholdType {
		    get { return _members.ManagedPeerType; }
	    }

	    // Activation constructor, used when the runtime wraps a Java object that already exists;
	    // transfer says whether this wrapper takes over the incoming JNI reference.
	    protected CompositeVideoPlayback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/constructor[@name='CompositeVideoPlayback' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.ui.player.core.VideoPlayback'] and parameter[2][@type='com.syrelor.velrevia.ui.player.core.VideoPlayback'] and parameter[3][@type='kotlinx.coroutines.CoroutineScope']]"
		[Register (".ctor", "(Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lkotlinx/coroutines/CoroutineScope;)V", "")]
		public unsafe CompositeVideoPlayback (IVideoPlayback localPlayback, IVideoPlayback remotePlayback, global::Xamarin.KotlinX.Coroutines.ICoroutineScope scope) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side created this object and activated the managed
			// peer, so creating a second Java instance here must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments are marshalled into a stack buffer, which lives only until
				// this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed to Java as a null reference; a non-null argument must
				// be a Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((localPlayback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localPlayback).Handle);
				__args [1] = new JniArgumentValue ((remotePlayback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remotePlayback).Handle);
				__args [2] = new JniArgumentValue ((scope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				// Allocates the Java object for GetType(), so a managed subclass gets its own
				// generated Java class rather than the abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lkotlinx/coroutines/CoroutineScope;)V", GetType (), __args);
				// The local reference is bound to this wrapper before the Java constructor runs,
				// so any callback made during Java construction finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature on the object already
				// allocated and bound above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;Lkotlinx/coroutines/CoroutineScope;)V", this, __args);
			} finally {
					// Only raw handles went into the argument buffer, so these calls keep the
					// three wrappers alive until the JNI calls have finished.
					GC.KeepAlive (localPlayback);
				GC.KeepAlive (remotePlayback);
				GC.KeepAlive (scope);
			}
		}

		// Delegate cache for the Java-to-managed path of AudioTrack; it stays null until the
		// runtime asks for the handler.
		static Delegate cb_getAudioTrack;
		// Named as the connector in the Register attribute on AudioTrack, so the runtime calls it
		// when it registers native methods for a managed subclass. The delegate is built on the
		// first request and reused afterwards.
		static Delegate GetGetAudioTrackHandler ()
		{
			if (cb_getAudioTrack == null)
				cb_getAudioTrack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAudioTrack));
			return cb_getAudioTrack;
		}

		// Entry point that Java calls for getAudioTrack on a managed subclass instance.
		static IntPtr n_GetAudioTrack (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the borrowed native__this
			// reference, which Java still owns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which may be a managed override, and returns a fresh local
			// reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AudioTrack);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getAudioTrack' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow AudioTrack {
			// The connector string links this getter to GetGetAudioTrackHandler, which is what
			// makes the property overridable from a Java-visible subclass.
			[Register ("getAudioTrack", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetAudioTrackHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. The trailing ! only silences the compiler's null warning; no check
				// happens at run time.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAudioTrack.()Lkotlinx/coroutines/flow/MutableSharedFlow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Same lazy handler pattern as cb_getAudioTrack, here for getAvailableAudioTracks.
		static Delegate cb_getAvailableAudioTracks;
		static Delegate GetGetAvailableAudioTracksHandler ()
		{
			if (cb_getAvailableAudioTracks == null)
				cb_getAvailableAudioTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailableAudioTracks));
			return cb_getAvailableAudioTracks;
		}

		// Called from Java; the result of the managed AvailableAudioTracks property goes back as a
		// new local reference.
		static IntPtr n_GetAvailableAudioTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AvailableAudioTracks);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getAvailableAudioTracks' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow AvailableAudioTracks {
			[Register ("getAvailableAudioTracks", "()Lkotlinx/coroutines/flow/Flow;", "GetGetAvailableAudioTracksHandler")]
			get {
				// Returns a read-only Flow; unlike AudioTrack, the wrapper offers no emit side for
				// callers to push values into.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableAudioTracks.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getAvailableVideoTracks, created on first use by
		// GetGetAvailableVideoTracksHandler.
		static Delegate cb_getAvailableVideoTracks;
		static Delegate GetGetAvailableVideoTracksHandler ()
		{
			if (cb_getAvailableVideoTracks == null)
				cb_getAvailableVideoTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailableVideoTracks));
			return cb_getAvailableVideoTracks;
		}

		// Java-to-managed bridge for AvailableVideoTracks; the peer lookup borrows native__this
		// and does not own it.
		static IntPtr n_GetAvailableVideoTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AvailableVideoTracks);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getAvailableVideoTracks' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow AvailableVideoTracks {
			[Register ("getAvailableVideoTracks", "()Lkotlinx/coroutines/flow/Flow;", "GetGetAvailableVideoTracksHandler")]
			get {
				// Each read makes a new JNI call and builds a wrapper for whatever flow object the
				// Java getter returns at that moment.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableVideoTracks.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getGoLive, registered through the GoLive property's connector.
		static Delegate cb_getGoLive;
		static Delegate GetGetGoLiveHandler ()
		{
			if (cb_getGoLive == null)
				cb_getGoLive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGoLive));
			return cb_getGoLive;
		}

		// Lets Java read GoLive from a managed override; the collector is returned as a new local
		// reference.
		static IntPtr n_GetGoLive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GoLive);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getGoLive' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector GoLive {
			[Register ("getGoLive", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetGoLiveHandler")]
			get {
				// Returns a FlowCollector, the write side of a flow: values are pushed in with its
				// emit, which is a Kotlin suspend function and so needs a coroutine continuation
				// when called through JNI.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGoLive.()Lkotlinx/coroutines/flow/FlowCollector;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getLocalPlayback' and count(parameter)=0]"
		protected unsafe global::Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlayback? LocalPlayback {
		// An empty connector means no native handler is registered, so Java can never call a
		// managed replacement of this getter; it is also not virtual in C#.
		[Register ("getLocalPlayback", "()Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;", "")]
		get {
			// Uses a nonvirtual call, so the base Java getLocalPlayback runs even if a Java
			// subclass overrides it. No ! is applied, so a null from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlayback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLocalPlayback.()Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		}

		// Handler cache for getPlaybackMode.
		static Delegate cb_getPlaybackMode;
		static Delegate GetGetPlaybackModeHandler ()
		{
			if (cb_getPlaybackMode == null)
				cb_getPlaybackMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlaybackMode));
			return cb_getPlaybackMode;
		}

		// Bridges Java calls of getPlaybackMode to the managed PlaybackMode property, including
		// any override.
		static IntPtr n_GetPlaybackMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlaybackMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getPlaybackMode' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow PlaybackMode {
			// The Java signature returns MutableStateFlow, while the property is typed as the
			// wider IFlow.
			[Register ("getPlaybackMode", "()Lkotlinx/coroutines/flow/MutableStateFlow;", "GetGetPlaybackModeHandler")]
			get {
				// The object is wrapped as IMutableStateFlow, so a caller that needs to set the
				// mode can cast the returned IFlow to IMutableStateFlow.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IMutableStateFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlaybackMode.()Lkotlinx/coroutines/flow/MutableStateFlow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getPlaybackSpeed, filled on first request.
		static Delegate cb_getPlaybackSpeed;
		static Delegate GetGetPlaybackSpeedHandler ()
		{
			if (cb_getPlaybackSpeed == null)
				cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlaybackSpeed));
			return cb_getPlaybackSpeed;
		}

		// Java-to-managed bridge for PlaybackSpeed; the returned flow is converted to a local JNI
		// reference.
		static IntPtr n_GetPlaybackSpeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlaybackSpeed);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getPlaybackSpeed' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow PlaybackSpeed {
			[Register ("getPlaybackSpeed", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetPlaybackSpeedHandler")]
			get {
				// MutableSharedFlow supports both collecting and emitting, so one object serves as
				// source and sink for speed values.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlaybackSpeed.()Lkotlinx/coroutines/flow/MutableSharedFlow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getPlayerState.
		static Delegate cb_getPlayerState;
		static Delegate GetGetPlayerStateHandler ()
		{
			if (cb_getPlayerState == null)
				cb_getPlayerState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlayerState));
			return cb_getPlayerState;
		}

		// Called by Java for getPlayerState on a managed subclass; it reads the managed
		// PlayerState property.
		static IntPtr n_GetPlayerState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlayerState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getPlayerState' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow PlayerState {
			[Register ("getPlayerState", "()Lkotlinx/coroutines/flow/Flow;", "GetGetPlayerStateHandler")]
			get {
				// Read-only Flow of player state; each read makes a new JNI call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlayerState.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getProgress, created lazily by GetGetProgressHandler.
		static Delegate cb_getProgress;
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProgress));
			return cb_getProgress;
		}

		// Bridges Java's getProgress to the managed Progress property.
		static IntPtr n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Progress);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getProgress' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow Progress {
			[Register ("getProgress", "()Lkotlinx/coroutines/flow/Flow;", "GetGetProgressHandler")]
			get {
				// Progress is exposed only as a Flow; any values must be collected through
				// Kotlin's suspend collect API.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProgress.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getRemotePlayback' and count(parameter)=0]"
		protected unsafe global::Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlayback? RemotePlayback {
			// No handler is registered here either, so the Java getRemotePlayback cannot be
			// replaced from managed code.
			[Register ("getRemotePlayback", "()Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;", "")]
			get {
				// A nonvirtual call with a nullable result, matching LocalPlayback; a null Java
				// return stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlayback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRemotePlayback.()Lcom/syrelor/velrevia/ui/player/core/VideoPlayback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getScope' and count(parameter)=0]"
		protected unsafe global::Xamarin.KotlinX.Coroutines.ICoroutineScope Scope {
			// Scope is protected and nonvirtual like the two playback getters, so subclasses read
			// the scope passed to the constructor without being able to redirect it.
			[Register ("getScope", "()Lkotlinx/coroutines/CoroutineScope;", "")]
			get {
				// The result type is declared non-null but no ! is applied, so a null return still
				// reaches the caller.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScope.()Lkotlinx/coroutines/CoroutineScope;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Handler cache for getSeek.
		static Delegate cb_getSeek;
		static Delegate GetGetSeekHandler ()
		{
			if (cb_getSeek == null)
				cb_getSeek = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSeek));
			return cb_getSeek;
		}

		// Java-to-managed bridge for Seek, which returns the collector as a new local reference.
		static IntPtr n_GetSeek (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Seek);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getSeek' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector Seek {
			[Register ("getSeek", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetSeekHandler")]
			get {
				// Seek is a FlowCollector, so seek requests go in by emit rather than by a setter.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSeek.()Lkotlinx/coroutines/flow/FlowCollector;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getSeekCompleted.
		static Delegate cb_getSeekCompleted;
		static Delegate GetGetSeekCompletedHandler ()
		{
			if (cb_getSeekCompleted == null)
				cb_getSeekCompleted = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSeekCompleted));
			return cb_getSeekCompleted;
		}

		// Lets Java read SeekCompleted from a managed subclass.
		static IntPtr n_GetSeekCompleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SeekCompleted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getSeekCompleted' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow SeekCompleted {
			[Register ("getSeekCompleted", "()Lkotlinx/coroutines/flow/Flow;", "GetGetSeekCompletedHandler")]
			get {
				// Flow read side that pairs with the Seek collector above.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSeekCompleted.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getState, registered through the State connector.
		static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetState));
			return cb_getState;
		}

		// Bridges Java's getState to the managed State property.
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector State {
			[Register ("getState", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetStateHandler")]
			get {
				// State returns a FlowCollector, a write side, while PlayerState returns a Flow, a
				// read side; the two must not be confused when wiring UI events.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lkotlinx/coroutines/flow/FlowCollector;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for getVideoTrack.
		static Delegate cb_getVideoTrack;
		static Delegate GetGetVideoTrackHandler ()
		{
			if (cb_getVideoTrack == null)
				cb_getVideoTrack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVideoTrack));
			return cb_getVideoTrack;
		}

		// Java-to-managed bridge for VideoTrack.
		static IntPtr n_GetVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VideoTrack);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getVideoTrack' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow VideoTrack {
			[Register ("getVideoTrack", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetVideoTrackHandler")]
			get {
				// Returns a MutableSharedFlow, like AudioTrack, so the same object carries both
				// track selection and track updates.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVideoTrack.()Lkotlinx/coroutines/flow/MutableSharedFlow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Handler cache for isPlaybackSpeedSupported, the only getter here exposed as a method
		// rather than a property.
		static Delegate cb_isPlaybackSpeedSupported;
		static Delegate GetIsPlaybackSpeedSupportedHandler ()
		{
			if (cb_isPlaybackSpeedSupported == null)
				cb_isPlaybackSpeedSupported = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsPlaybackSpeedSupported));
			return cb_isPlaybackSpeedSupported;
		}

		// Called from Java; it calls the managed IsPlaybackSpeedSupported, so a managed override
		// is what Java sees.
		static IntPtr n_IsPlaybackSpeedSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsPlaybackSpeedSupported ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='isPlaybackSpeedSupported' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isPlaybackSpeedSupported", "()Lkotlinx/coroutines/flow/Flow;", "GetIsPlaybackSpeedSupportedHandler")]
		public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow IsPlaybackSpeedSupported ()
		{
			// Each call makes a JNI call and returns a new wrapper around a Flow, not a boolean;
			// callers must collect it to learn the answer.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isPlaybackSpeedSupported.()Lkotlinx/coroutines/flow/Flow;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Handler cache for onDestroy from DefaultLifecycleObserver; its marshal delegate takes
		// one object argument and returns void.
		static Delegate cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_));
			return cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
		}

		// Runs when Java delivers onDestroy to a managed subclass.
		static void n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The owner is wrapped without taking ownership, because Java still owns native_owner;
			// a null handle gives a null owner.
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed OnDestroy, so a managed override receives the lifecycle
			// event.
			__this.OnDestroy (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onDestroy", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnDestroy (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null owner is sent to Java as a null reference; otherwise the owner must be a
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				// A virtual call, so a Java override of onDestroy runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
					// Keeps the owner wrapper alive until the JNI call has returned, since only
					// its raw handle was passed.
					GC.KeepAlive (owner);
			}
		}

		// Handler cache for the abstract getSource; a managed subclass's Source getter is reached
		// through it.
		static Delegate cb_getSource;
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSource));
			return cb_getSource;
		}

		// Java-to-managed path for getSource; it returns whatever the managed Source getter
		// returns, as a new local reference.
		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Source);
		}

		// Handler cache for setSource; its delegate type takes one object argument and returns
		// void.
		static Delegate cb_setSource_Lcom_syrelor_velrevia_ui_player_core_Source_;
		static Delegate GetSetSource_Lcom_syrelor_velrevia_ui_player_core_Source_Handler ()
		{
			if (cb_setSource_Lcom_syrelor_velrevia_ui_player_core_Source_ == null)
				cb_setSource_Lcom_syrelor_velrevia_ui_player_core_Source_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSource_Lcom_syrelor_velrevia_ui_player_core_Source_));
			return cb_setSource_Lcom_syrelor_velrevia_ui_player_core_Source_;
		}

		static void n_SetSource_Lcom_syrelor_velrevia_ui_player_core_Source_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.Composite.CompositeVideoPlayback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Source without taking ownership, so a null native_value
			// becomes a null value.
			var value = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.ISource> (native_value, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed subclass's setter.
			__this.Source = value;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getSource' and count(parameter)=0]"
	public abstract global::Com.Syrelor.Velrevia.UI.Player.Core.ISource? Source {
		// Abstract, so every managed subclass must implement both accessors; the connectors route
		// Java's getSource and setSource calls to them.
		[Register ("getSource", "()Lcom/syrelor/velrevia/ui/player/core/Source;", "GetGetSourceHandler")]
		get;
		[Register ("setSource", "(Lcom/syrelor/velrevia/ui/player/core/Source;)V", "GetSetSource_Lcom_syrelor_velrevia_ui_player_core_Source_Handler")]
		set;
	}

	}

	/// <summary>
	/// Used by the runtime when Java hands over a CompositeVideoPlayback whose concrete class has
	/// no managed subclass; it gives the abstract type something concrete to wrap.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/core/composite/CompositeVideoPlayback", DoNotGenerateAcw = true)]
	internal class CompositeVideoPlaybackInvoker : CompositeVideoPlayback {

		/// <summary>
		/// The invoker is only built around an existing Java handle; it has no constructor that
		/// creates a Java object.
		/// </summary>
		public CompositeVideoPlaybackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps its own member table keyed to the invoker type, so its dispatch checks
		/// compare against CompositeVideoPlaybackInvoker rather than the abstract base.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/core/composite/CompositeVideoPlayback", typeof (CompositeVideoPlaybackInvoker));

		/// <summary>
		/// Makes calls through the invoker use its own member table instead of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker's managed type to the runtime's dispatch checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.core.composite']/class[@name='CompositeVideoPlayback']/method[@name='getSource' and count(parameter)=0]"
	public override unsafe global::Com.Syrelor.Velrevia.UI.Player.Core.ISource? Source {
		// Implements the abstract Source by calling the Java methods directly, since the Java
		// object supplies the implementation.
		[Register ("getSource", "()Lcom/syrelor/velrevia/ui/player/core/Source;", "GetGetSourceHandler")]
		get {
			const string __id = "getSource.()Lcom/syrelor/velrevia/ui/player/core/Source;";
			// InvokeAbstractObjectMethod always dispatches virtually, reaching whichever Java
			// class actually implements getSource; a null return yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Core.ISource> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSource", "(Lcom/syrelor/velrevia/ui/player/core/Source;)V", "GetSetSource_Lcom_syrelor_velrevia_ui_player_core_Source_Handler")]
		set {
			const string __id = "setSource.(Lcom/syrelor/velrevia/ui/player/core/Source;)V";
			// The buffer and GC.KeepAlive follow the same pattern as the constructor: only the raw
			// handle crosses JNI.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null sends a null reference to Java; a non-null value must be a
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual dispatch to the Java setSource of the wrapped object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the value wrapper alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}
	}

	}
}

internal delegate void _JniMarshal_PPFFZ_V (IntPtr jnienv, IntPtr klass, float p0, float p1, bool p2);
/// <summary>
/// Takes the JNI environment, the class or instance handle and one float, and returns nothing.
/// </summary>
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// Takes three ints and returns an object handle as an IntPtr.
/// </summary>
internal delegate IntPtr _JniMarshal_PPIII_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
/// <summary>
/// Takes a long and an object handle, and returns nothing.
/// </summary>
internal delegate void _JniMarshal_PPJL_V (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
// _JniMarshal_PPJ_V, _JniMarshal_PPLLL_V and _JniMarshal_PPLZ_V stand, with the same signatures, in 004_ComGoogleAndroidExoplayer2/src/__NamespaceMapping__.cs.
