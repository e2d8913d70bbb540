/*
 * Makes a Java player wrapper object usable from C# by forwarding each property, method and event
 * to the matching Java member through JNI. Each call names a Java method by its name and
 * signature, resolves it through the shared static _members table, packs the arguments into a
 * JniArgumentValue buffer on the stack, and turns any returned handle back into a managed peer.
 * The public constructor creates the Java instance, and every other member then acts on that
 * instance through Handle. The C# events share one Java PlayerEventListener slot, which is filled
 * on first use with a single implementor object that passes Java callbacks on to the attached
 * handlers.
 */
using Android.Runtime;
using Com.Fenviren.Velrevia.UI.Player;
using System;
using Android.OS;
using Com.Fenviren.Dioptra.Wrapper;
using Kotlin.Jvm.Functions;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Com.Fenviren.Dioptra.Core;
using Android.Content;
using Android.Views;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerWrapperImpl']"
    [Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl", DoNotGenerateAcw=true)]
    public sealed class InteractivePlayerNexPlayerWrapperImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper {

        /// <summary>
        /// _members caches the Java class and its method IDs for the JNI type named in this string.
        /// Every member below resolves its Java method through it, so the string must match the
        /// Java class name exactly or the lookups fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl", typeof (InteractivePlayerNexPlayerWrapperImpl));

        /// <summary>
        /// Raw JNI handle of the Java class itself, not of an instance, for code elsewhere in the
        /// assembly that needs a jclass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base class route its own JNI work through this class's member
        /// table instead of a base class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for. The runtime compares them with GetType() to tell a
        /// call on this exact type from one on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java instance that already exists, for example when Java hands back a reference
        /// that needs a managed peer. transfer says whether this wrapper takes over the given
        /// reference or leaves it to the caller. No new Java object is created here.
        /// </summary>
        internal InteractivePlayerNexPlayerWrapperImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerWrapperImpl']/constructor[@name='InteractivePlayerNexPlayerWrapperImpl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/os/Bundle;)V", "")]
		public unsafe InteractivePlayerNexPlayerWrapperImpl (global::Android.Content.Context context, global::Android.OS.Bundle args) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
 			// A non-zero Handle means a Java instance is already bound to this peer, so the
 			// constructor must not create a second Java object.
 			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two-slot buffer holds the JNI forms of context and args and lives only for
				// this call. A null argument is sent as a null Java reference rather than being
				// rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// Creation runs in two steps. StartCreateInstance allocates the Java object for
				// the runtime type, SetHandle binds it to this wrapper, and only then does
				// FinishCreateInstance run the Java constructor. Because of this order, any call
				// into managed code made during Java construction finds a peer that is already
				// bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/os/Bundle;)V", GetType (), __args);
				// TransferLocalRef hands the local reference over to this wrapper, which keeps its
				// own longer-lived reference in its place. The local reference must not be used or
				// deleted after this line.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps context and args reachable until the JNI calls above have returned.
				// Without this, the garbage collector could finalize them and release the handles
				// copied into the buffer while Java is still using them.
				GC.KeepAlive (context);
				GC.KeepAlive (args);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerWrapperImpl']/method[@name='getPlayerView' and count(parameter)=0]"
        public unsafe global::Android.Views.View PlayerView {
            // The getter takes no arguments and turns the Java result into a managed view. The
            // caller receives it typed as a plain View.
            [Register ("getPlayerView", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/velreviaevent/InteractivePlayerNexPlayerView;", "GetGetPlayerViewHandler")]
            get {
                const string __id = "getPlayerView.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerView;";
                // The abstract invocation dispatches virtually, so a Java subclass's override of
                // getPlayerView would be the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetObject returns null for a null Java result. Otherwise it reuses an existing
                // InteractivePlayerNexPlayerView peer or creates one, taking over the local
                // reference either way.
                return global::Java.Lang.Object.GetObject<InteractivePlayerNexPlayerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		/// <summary>
		/// Sets the Java player-state listener. There is no getter here, so the listener can be set
		/// from C# but not read back. A null listener is sent as a null Java reference.
		/// </summary>
		[Register ("setOnPlayerStateListener", "(Lcom/fenviren/dioptra/wrapper/OnPlayerStateListener;)V", "")]
		public unsafe void SetOnPlayerStateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener)
		{
			// Each id is the Java method name joined by a dot to its JNI signature. _members
			// caches the resolved method ID under this key, so it must match the Java declaration
			// exactly.
			const string __id = "setOnPlayerStateListener.(Lcom/fenviren/dioptra/wrapper/OnPlayerStateListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Abstract invocation looks the method up on the Java object's runtime class, so a
			// Java override is honoured.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Works like SetOnPlayerStateListener, but for the progress-update listener: one handle
		/// argument, null sent as a null reference, and no result.
		/// </summary>
		[Register ("setOnProgressUpdateListener", "(Lcom/fenviren/dioptra/wrapper/OnProgressUpdateListener;)V", "")]
		public unsafe void SetOnProgressUpdateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener listener)
		{
			const string __id = "setOnProgressUpdateListener.(Lcom/fenviren/dioptra/wrapper/OnProgressUpdateListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Reads getContext with a nonvirtual call, which runs this Java class's own implementation
		/// directly instead of looking it up on the runtime class. The result is wrapped as a
		/// Context peer, or is null.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A boolean result comes back as a C# bool directly, so there is no handle to convert and
		/// no reference to free.
		/// </summary>
		public unsafe bool IsPlaybackSpeedSupported {
			[Register ("isPlaybackSpeedSupported", "()Z", "")]
			get {
				const string __id = "isPlaybackSpeedSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Maps the Java isMuted and setMuted pair onto one C# property. Nothing is cached on the
		/// managed side, so every read and every write is a separate JNI call.
		/// </summary>
		public unsafe bool Muted {
			[Register ("isMuted", "()Z", "")]
			get {
				const string __id = "isMuted.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMuted", "(Z)V", "")]
			set {
				const string __id = "setMuted.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored as a JNI jboolean in the single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Speed travels as a 32-bit float (JNI F) in both directions. No range check is made here,
		/// so any value, including zero or a negative value, reaches setPlaybackSpeed unchanged.
		/// IsPlaybackSpeedSupported is a separate query that callers can make first.
		/// </summary>
		public unsafe float PlaybackSpeed {
			[Register ("getPlaybackSpeed", "()F", "")]
			get {
				const string __id = "getPlaybackSpeed.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPlaybackSpeed", "(F)V", "")]
			set {
				const string __id = "setPlaybackSpeed.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gives direct access to the single Java listener slot that the events further down also
		/// fill. Assigning here replaces, through the same setter, whatever listener the events had
		/// installed.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener PlayerEventListener {
			[Register ("getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;", "")]
			get {
				const string __id = "getPlayerEventListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;";
				// Returns the Java-held listener wrapped as IPlayerEventListener. This may be the
				// implementor the events created or any other listener the Java object holds. It
				// is null if no listener is set.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayerEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "")]
			set {
				const string __id = "setPlayerEventListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V";
				// The listener's handle, or a null reference, is the single argument to
				// setPlayerEventListener.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds value only until the Java call returns. After that, the
					// wrapper itself keeps no managed reference to it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A seek-completion listener stored on the Java object. Seek and GoLive each take a
		/// listener as an argument and do not read this property on the managed side.
		/// </summary>
		public unsafe global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener SeekCompleteListener {
			[Register ("getSeekCompleteListener", "()Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;", "")]
			get {
				const string __id = "getSeekCompleteListener.()Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;";
				// Nonvirtual read. The result is wrapped as IOnSeekCompletedListener, or is null
				// when none is stored.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeekCompleteListener", "(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V", "")]
			set {
				const string __id = "setSeekCompleteListener.(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// As with the other setters, a null value sends a null reference, and
					// KeepAlive covers only the duration of the call.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds a one-argument JVM function object of the kotlin.jvm.functions.Function1 type.
		/// From C# it is any IFunction1 peer, whose Invoke receives one object and returns one.
		/// </summary>
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 TrackAction {
			[Register ("getTrackAction", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getTrackAction.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned function handle is wrapped as IFunction1. A null Java field comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTrackAction", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setTrackAction.(Lkotlin/jvm/functions/Function1;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The function object's handle is passed. Setting null sends a null reference
					// to setTrackAction.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nonvirtual call with no arguments and no result. A Java exception thrown by cleanup
		/// comes back out of this call as a managed exception.
		/// </summary>
		[Register ("cleanup", "()V", "")]
		public unsafe void Cleanup ()
		{
			const string __id = "cleanup.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractivePlayerNexPlayerWrapperImpl']/method[@name='goLive' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnSeekCompletedListener']]"
		[Register ("goLive", "(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V", "")]
		public unsafe void GoLive (global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			// Single listener argument, sent as a null reference when listener is null and kept
			// alive until the virtual goLive call returns.
			const string __id = "goLive.(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Sends a stream URL string to the Java loadUrl method.
		/// </summary>
		[Register ("loadUrl", "(Ljava/lang/String;)V", "")]
		public unsafe void LoadUrl (string streamUrl)
		{
			const string __id = "loadUrl.(Ljava/lang/String;)V";
			// Copies streamUrl into a new Java string held by a local reference. A null string
			// becomes a null Java reference.
			IntPtr native_streamUrl = JNIEnv.NewString (streamUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_streamUrl);
				// Nonvirtual: this runs this class's own loadUrl, without virtual lookup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted in finally, so it is freed even if loadUrl
				// throws. Each JNI thread can hold only a limited number of local references, so
				// leaking one on every call could use them up.
				JNIEnv.DeleteLocalRef (native_streamUrl);
			}
		}

		/// <summary>
		/// The lifecycle forwarders OnCreate, OnStart, OnResume, OnPause, OnStop and OnDestroy each
		/// call the Java method of the same name with no arguments. Nothing here enforces their
		/// order; the caller must call them as the owning screen's lifecycle runs.
		/// </summary>
		[Register ("onCreate", "()V", "")]
		public unsafe void OnCreate ()
		{
			const string __id = "onCreate.()V";
			// Virtual dispatch, like the other lifecycle calls.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onDestroy", "()V", "")]
		public unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// timeInMillis is passed as a 32-bit Java int, so the largest value it can carry is
		/// 2,147,483,647 ms, about 24.8 days. Seek, by contrast, takes a 64-bit long.
		/// </summary>
		[Register ("onNexPlayerTime", "(I)V", "")]
		public unsafe void OnNexPlayerTime (int timeInMillis)
		{
			const string __id = "onNexPlayerTime.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeInMillis);
			// No KeepAlive is needed, because the int is copied by value into the buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("onPause", "()V", "")]
		public unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes the event object's handle, or a null reference when e is null.
		/// </summary>
		[Register ("onPlayerEvent", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V", "")]
		public unsafe void OnPlayerEvent (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e)
		{
			const string __id = "onPlayerEvent.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps e reachable until onPlayerEvent returns, so its handle stays valid
				// throughout the call.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Handles the string the same way LoadUrl does: a new local Java string, freed in finally,
		/// with null sent as a null reference. Unlike LoadUrl, this call dispatches virtually.
		/// </summary>
		[Register ("onPlayerID3MarkerEvent", "(Ljava/lang/String;)V", "")]
		public unsafe void OnPlayerID3MarkerEvent (string marker)
		{
			const string __id = "onPlayerID3MarkerEvent.(Ljava/lang/String;)V";
			IntPtr native_marker = JNIEnv.NewString (marker);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_marker);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the marker string's local reference whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_marker);
			}
		}

		/// <summary>
		/// Resumes the lifecycle on the Java side, with no arguments.
		/// </summary>
		[Register ("onResume", "()V", "")]
		public unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lifecycle start forwarder with no arguments and virtual dispatch.
		/// </summary>
		[Register ("onStart", "()V", "")]
		public unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lifecycle stop forwarder with no arguments and virtual dispatch.
		/// </summary>
		[Register ("onStop", "()V", "")]
		public unsafe void OnStop ()
		{
			const string __id = "onStop.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Pause, Resume, Stop, Play and Scrub use nonvirtual calls, while the lifecycle methods
		/// above use virtual dispatch. Only the virtual calls would reach an override in a Java
		/// subclass.
		/// </summary>
		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			const string __id = "pause.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// startInMillis is a Java int. For example, Play(90000) passes 90,000 ms, which is 90
		/// seconds. A start beyond 2,147,483,647 ms cannot be expressed.
		/// </summary>
		[Register ("play", "(I)V", "")]
		public unsafe void Play (int startInMillis)
		{
			const string __id = "play.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startInMillis);
			// Nonvirtual call into this class's own play method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Counterpart to Pause, with no arguments and a nonvirtual call.
		/// </summary>
		[Register ("resume", "()V", "")]
		public unsafe void Resume ()
		{
			const string __id = "resume.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// No arguments, with virtual dispatch like the lifecycle forwarders.
		/// </summary>
		[Register ("retry", "()V", "")]
		public unsafe void Retry ()
		{
			const string __id = "retry.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Here progress is a 32-bit int, while Seek's progress is a 64-bit long. A value such as
		/// 3,000,000,000 fits Seek but cannot be passed to Scrub.
		/// </summary>
		[Register ("scrub", "(I)V", "")]
		public unsafe void Scrub (int progress)
		{
			const string __id = "scrub.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Seek combines a position with a completion listener in one Java call.
		/// </summary>
		[Register ("seek", "(JLcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V", "")]
		public unsafe void Seek (long progress, global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			const string __id = "seek.(JLcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V";
			try {
				// Two-slot buffer: slot 0 holds the 64-bit position and slot 1 holds the listener
				// handle or a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (progress);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the listener needs KeepAlive, because the long is copied by value into the
				// buffer.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// audioTrack must be a Java-backed AudioTrack peer, because only its handle crosses to
		/// Java. Null is sent as a null reference.
		/// </summary>
		[Register ("selectAudioTrack", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "")]
		public unsafe void SelectAudioTrack (global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack)
		{
			const string __id = "selectAudioTrack.(Lcom/fenviren/dioptra/core/AudioTrack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((audioTrack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioTrack).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (audioTrack);
			}
		}

		/// <summary>
		/// Same pattern as SelectAudioTrack, for a Java-backed VideoTrack peer.
		/// </summary>
		[Register ("selectVideoTrack", "(Lcom/fenviren/dioptra/core/VideoTrack;)V", "")]
		public unsafe void SelectVideoTrack (global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack)
		{
			const string __id = "selectVideoTrack.(Lcom/fenviren/dioptra/core/VideoTrack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((videoTrack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoTrack).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (videoTrack);
			}
		}

		/// <summary>
		/// The elapsed-time and total-time setters both take int milliseconds. For example, five
		/// minutes is passed as 300000.
		/// </summary>
		[Register ("setInteractivePlayerElapsedTime", "(I)V", "")]
		public unsafe void SetInteractivePlayerElapsedTime (int timeInMillis)
		{
			const string __id = "setInteractivePlayerElapsedTime.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeInMillis);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ErrorType here is a Java-backed object, not a C# enum value, which is why it can be null
		/// and why its handle is passed.
		/// </summary>
		[Register ("setInteractivePlayerOverlayError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		public unsafe void SetInteractivePlayerOverlayError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "setInteractivePlayerOverlayError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// The player state is a Java-backed PlayerState object. Its handle, or a null reference,
		/// is the single argument.
		/// </summary>
		[Register ("setInteractivePlayerState", "(Lcom/fenviren/dioptra/core/PlayerState;)V", "")]
		public unsafe void SetInteractivePlayerState (global::Com.Fenviren.Dioptra.Core.PlayerState nexPlayerState)
		{
			const string __id = "setInteractivePlayerState.(Lcom/fenviren/dioptra/core/PlayerState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nexPlayerState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nexPlayerState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (nexPlayerState);
			}
		}

		/// <summary>
		/// Total duration in int milliseconds. For example, a two-hour stream is 7,200,000, well
		/// inside int range.
		/// </summary>
		[Register ("setInteractivePlayerTotalTime", "(I)V", "")]
		public unsafe void SetInteractivePlayerTotalTime (int timeInMillis)
		{
			const string __id = "setInteractivePlayerTotalTime.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeInMillis);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Sets the audio-tracks listener. A null listener is sent as a null reference, and the
		/// listener is kept alive for the duration of the call.
		/// </summary>
		[Register ("setOnAudioTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnAudioTracksListener;)V", "")]
		public unsafe void SetOnAudioTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener listener)
		{
			const string __id = "setOnAudioTracksListener.(Lcom/fenviren/dioptra/wrapper/OnAudioTracksListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Same as SetOnAudioTracksListener, but for the video-tracks listener.
		/// </summary>
		[Register ("setOnVideoTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnVideoTracksListener;)V", "")]
		public unsafe void SetOnVideoTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener)
		{
			const string __id = "setOnVideoTracksListener.(Lcom/fenviren/dioptra/wrapper/OnVideoTracksListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Passes a Java-backed PlaybackState object, or a null reference, to setPlaybackState with
		/// virtual dispatch.
		/// </summary>
		[Register ("setPlaybackState", "(Lcom/fenviren/dioptra/core/PlaybackState;)V", "")]
		public unsafe void SetPlaybackState (global::Com.Fenviren.Dioptra.Core.PlaybackState state)
		{
			const string __id = "setPlaybackState.(Lcom/fenviren/dioptra/core/PlaybackState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Nonvirtual call with no arguments, like Pause and Resume.
		/// </summary>
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}


        /// <summary>
        /// Shared by all the events below. It is a weak reference to the one
        /// IPlayerEventListenerImplementor that receives the Java listener callbacks, so this
        /// wrapper does not by itself keep that implementor alive.
        /// </summary>
        WeakReference weak_implementor___SetPlayerEventListener;

        /// <summary>
        /// When no live implementor exists, adding a handler creates one through
        /// __CreateIPlayerEventListenerImplementor and installs it with the PlayerEventListener
        /// setter. While it is alive, later handlers, for this event or any other, attach to that
        /// same implementor.
        /// </summary>
        public event global::System.EventHandler AppHasPaused {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.AppHasPausedHandler += value);
            }
            // Removing detaches the handler from the implementor. Once __IsEmpty reports the
            // implementor empty, the Java listener is cleared by setting PlayerEventListener to
            // null.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.AppHasPausedHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to the AppHasResumedHandler of the shared implementor, creating and installing
        /// the implementor first if none is alive.
        /// </summary>
        public event global::System.EventHandler AppHasResumed {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.AppHasResumedHandler += value);
            }
            // Mirrors the add accessor, clearing the Java listener only when the implementor
            // reports itself empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.AppHasResumedHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same shared implementor and weak field as every other event here, so it
        /// competes for the one Java listener slot.
        /// </summary>
        public event global::System.EventHandler AppIsDestroyed {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.AppIsDestroyedHandler += value);
            }
            // Detaching the last handler anywhere on the implementor is what clears the Java
            // listener. Removing this handler alone does not clear it.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.AppIsDestroyedHandler -= value);
            }
        }

        /// <summary>
        /// Subscribes to OnGeoLocationPermissionResultSuccessHandler on the shared implementor. The
        /// C# event name drops the handler's On prefix.
        /// </summary>
        public event global::System.EventHandler GeoLocationPermissionResultSuccess {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.OnGeoLocationPermissionResultSuccessHandler += value);
            }
            // Mirrors the add accessor for the geolocation success handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.OnGeoLocationPermissionResultSuccessHandler -= value);
            }
        }

        /// <summary>
        /// Handlers receive the error callback's data in PlayerErrorEventArgs. Events typed as
        /// plain EventHandler carry no extra data.
        /// </summary>
        public event global::System.EventHandler<PlayerErrorEventArgs> PlayerError {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.OnPlayerErrorHandler += value);
            }
            // Detaching an error handler follows the same __IsEmpty rule as every other event.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.OnPlayerErrorHandler -= value);
            }
        }

        /// <summary>
        /// Handlers receive PlayerEventEventArgs from the shared implementor's
        /// OnPlayerEventHandler.
        /// </summary>
        public event global::System.EventHandler<PlayerEventEventArgs> PlayerEvent {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.OnPlayerEventHandler += value);
            }
            // Mirrors the add accessor for PlayerEvent handlers.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.OnPlayerEventHandler -= value);
            }
        }

        /// <summary>
        /// ID3 marker callbacks arrive as PlayerID3MarkerEventEventArgs through the same shared
        /// implementor.
        /// </summary>
        public event global::System.EventHandler<PlayerID3MarkerEventEventArgs> PlayerID3MarkerEvent {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.OnPlayerID3MarkerEventHandler += value);
            }
            // Mirrors the add accessor for the ID3 marker handlers.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.OnPlayerID3MarkerEventHandler -= value);
            }
        }

        /// <summary>
        /// Time handlers receive TimeEventArgs through the shared implementor's OnTimeHandler.
        /// </summary>
        public event global::System.EventHandler<TimeEventArgs> Time {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.OnTimeHandler += value);
            }
            // Mirrors the add accessor for Time handlers.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.OnTimeHandler -= value);
            }
        }

        /// <summary>
        /// Plain EventHandler with no event data, attached to
        /// UserPressedDisabledFastForwardButtonHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedDisabledFastForwardButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedDisabledFastForwardButtonHandler += value);
            }
            // Mirrors the add accessor for the fast-forward handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedDisabledFastForwardButtonHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedDisabledPauseButtonHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedDisabledPauseButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedDisabledPauseButtonHandler += value);
            }
            // Mirrors the add accessor for the disabled-pause handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedDisabledPauseButtonHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedDisabledPlayButtonHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedDisabledPlayButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedDisabledPlayButtonHandler += value);
            }
            // Mirrors the add accessor for the disabled-play handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedDisabledPlayButtonHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedDisabledRewindButtonHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedDisabledRewindButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedDisabledRewindButtonHandler += value);
            }
            // Mirrors the add accessor for the disabled-rewind handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedDisabledRewindButtonHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedGoToLiveHandler on the shared implementor. It is independent of
        /// the GoLive method, which is a direct Java call.
        /// </summary>
        public event global::System.EventHandler UserPressedGoToLive {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedGoToLiveHandler += value);
            }
            // Mirrors the add accessor for the go-to-live handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedGoToLiveHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedMuteHandler. It is separate from the Muted property, which reads
        /// and writes the Java state directly.
        /// </summary>
        public event global::System.EventHandler UserPressedMute {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedMuteHandler += value);
            }
            // Mirrors the add accessor for the mute handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedMuteHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedPauseHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedPause {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedPauseHandler += value);
            }
            // Mirrors the add accessor for the pause handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedPauseHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedPlayHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedPlay {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedPlayHandler += value);
            }
            // Mirrors the add accessor for the play handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedPlayHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedStopHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedStop {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedStopHandler += value);
            }
            // Mirrors the add accessor for the stop handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedStopHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedTryAgainHandler. It is separate from the Retry method, which
        /// calls Java directly.
        /// </summary>
        public event global::System.EventHandler UserPressedTryAgain {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedTryAgainHandler += value);
            }
            // Mirrors the add accessor for the try-again handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedTryAgainHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to UserPressedUnmuteHandler on the shared implementor.
        /// </summary>
        public event global::System.EventHandler UserPressedUnmute {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserPressedUnmuteHandler += value);
            }
            // Mirrors the add accessor for the unmute handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserPressedUnmuteHandler -= value);
            }
        }

        /// <summary>
        /// Handlers receive the scrub target in UserScrubbedToEventArgs through the shared
        /// implementor.
        /// </summary>
        public event global::System.EventHandler<UserScrubbedToEventArgs> UserScrubbedTo {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        (__v) => PlayerEventListener = __v,
                        (__h) => __h.UserScrubbedToHandler += value);
            }
            // Mirrors the add accessor for UserScrubbedTo handlers.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        (__v) => PlayerEventListener = null,
                        (__h) => __h.UserScrubbedToHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to every AddEventHandler call. It runs only when no live implementor is
        /// held in the weak field.
        /// </summary>
        IPlayerEventListenerImplementor __CreateIPlayerEventListenerImplementor ()
        {
            // The new implementor receives this wrapper as its constructor argument.
            return new IPlayerEventListenerImplementor (this);
        }

		/// <summary>
		/// Peer for the nested Java class named in the attribute. It exposes nothing beyond the
		/// runtime wiring, so from C# it can only wrap instances handed over from Java.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// This has its own member table, separate from the outer class's, because it names a
			/// different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// Raw JNI handle of the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes the base class's JNI work through the nested class's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType play the same role as in the outer class, here for
			/// the nested Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference, so C# code cannot create an
			/// instance of this class.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
    }
}
