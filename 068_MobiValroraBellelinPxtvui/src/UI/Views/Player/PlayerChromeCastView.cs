/*
 * Exposes a Java view class to C# through JNI, with each constructor, property and method passing
 * its arguments as JNI values to the matching Java member named by its signature string. The
 * constructors create the Java object and attach it to this managed peer. The CastDeviceName and
 * OnClickListener properties and SetReadyToCastState read or write state held on the Java side.
 * The C# events share a single Java listener: the first subscription creates an implementor object
 * and installs it through OnClickListener, and each event adds or removes a delegate on that
 * implementor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.ConstraintLayout.Widget;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player {
    [Register("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerChromeCastView", DoNotGenerateAcw = true)]
    public sealed class PlayerChromeCastView : ConstraintLayout
    {
        /// <summary>
        /// Caches the Java class and method lookups for this type. Every call below resolves its
        /// Java target through this object by a name plus JNI signature string, so those strings
        /// must match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerChromeCastView", typeof(PlayerChromeCastView));

        /// <summary>
        /// Weak slot for the one listener implementor that all the events share. Being weak, it
        /// does not keep the implementor alive from the managed side.
        /// </summary>
        private System.WeakReference weak_implementor___SetOnClickListener;

        /// <summary>
        /// Same class handle as ThresholdClass, exposed as a static so code without an instance can
        /// reach it.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object handle instead of creating a new Java object; transfer
        /// decides who owns the reference.
        /// </summary>
        internal PlayerChromeCastView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PlayerChromeCastView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the handle empty, so a non-zero handle means a Java object is
            // already attached to this peer; creating another here would bind this peer to a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                // Creation happens in two steps with SetHandle between them, so this peer owns the
                // new reference before the Java constructor finishes. TransferLocalRef hands the
                // local reference over to the peer rather than leaving it to be freed by the
                // caller.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the context wrapper reachable until the native call has finished, because
                // args holds only its raw handle, which the collector does not track.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe PlayerChromeCastView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument constructor, for a peer that already has a
            // Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                // A null attrs is passed to Java as a null reference.
                args[1] = new JniArgumentValue(attrs?.Handle ?? IntPtr.Zero);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                // Both wrappers must outlive the native call, since only their raw handles are
                // stored in args.
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe PlayerChromeCastView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(attrs?.Handle ?? IntPtr.Zero);
                // The int is passed by value, so unlike the two reference arguments it needs no
                // KeepAlive below.
                args[2] = new JniArgumentValue(defStyleAttr);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        public unsafe string CastDeviceName
        {
            [Register("getCastDeviceName", "()Ljava/lang/String;", "")]
            get
            {
                // A nonvirtual call always runs this Java class's own method, never an override.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCastDeviceName.()Ljava/lang/String;", this, null);
                // Converts the returned Java string to a .NET string and frees the local reference
                // in the same step.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCastDeviceName", "(Ljava/lang/String;)V", "")]
            set
            {
                // The new Java string is a local reference that this setter owns, so the finally
                // block below frees it even if the call throws.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCastDeviceName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Both the events and direct assignment use this property. Assigning it yourself replaces
        /// the Java-side listener that the events depend on.
        /// </summary>
        public unsafe PlaybackControlsHelper.IOnPlayerControlsInteractionListener OnClickListener
        {
            [Register("getOnClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;", this, null);
                // Returns the managed wrapper for the Java listener, and releases the local
                // reference the call returned.
                return Object.GetObject<PlaybackControlsHelper.IOnPlayerControlsInteractionListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOnClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value sends a null reference, which clears the listener. A non-null
                    // value must be a Java.Lang.Object, or the cast throws InvalidCastException
                    // before any call is made.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;)V", this, args);
                }
                finally
                {
                    // Keeps the listener wrapper alive until Java has received its handle.
                    GC.KeepAlive(value);
                }
            }
        }

        [Register("setReadyToCastState", "(Z)V", "")]
        public unsafe void SetReadyToCastState(bool readyToCast)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The bool becomes a JNI boolean argument for the (Z)V signature.
            args[0] = new JniArgumentValue(readyToCast);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setReadyToCastState.(Z)V", this, args);
        }

        /// <summary>
        /// Every event below follows this pattern. Adding a handler goes through
        /// AddListenerHandler, which ensures the shared implementor exists, and then appends the
        /// delegate to one handler field on it. Removing goes through RemoveListenerHandler with
        /// the matching field.
        /// </summary>
        public event EventHandler<PlaybackControlsHelper.ProgressChangedEventArgs> ProgressChanged
        {
            add => AddListenerHandler(h => h.OnProgressChangedHandler += value);
            remove => RemoveListenerHandler(h => h.OnProgressChangedHandler -= value);
        }

        public event EventHandler<PlaybackControlsHelper.StartTrackingTouchEventArgs> StartTrackingTouch
        {
            add => AddListenerHandler(h => h.OnStartTrackingTouchHandler += value);
            remove => RemoveListenerHandler(h => h.OnStartTrackingTouchHandler -= value);
        }

        public event EventHandler<PlaybackControlsHelper.StopTrackingTouchEventArgs> StopTrackingTouch
        {
            add => AddListenerHandler(h => h.OnStopTrackingTouchHandler += value);
            remove => RemoveListenerHandler(h => h.OnStopTrackingTouchHandler -= value);
        }

        public event EventHandler<PlaybackControlsHelper.UserScrubbedEventArgs> UserScrubbed
        {
            add => AddListenerHandler(h => h.OnUserScrubbedHandler += value);
            remove => RemoveListenerHandler(h => h.OnUserScrubbedHandler -= value);
        }

        public event EventHandler UserPressedDisabledRewindButton
        {
            add => AddListenerHandler(h => h.OnUserPressedDisabledRewindButtonHandler += value);
            remove => RemoveListenerHandler(h => h.OnUserPressedDisabledRewindButtonHandler -= value);
        }

        public event EventHandler FullScreenClicked
        {
            add => AddListenerHandler(h => h.OnFullScreenClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnFullScreenClickedHandler -= value);
        }

        public event EventHandler GotoLiveClicked
        {
            add => AddListenerHandler(h => h.OnGotoLiveClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnGotoLiveClickedHandler -= value);
        }
        public event EventHandler MuteClicked
        {
            add => AddListenerHandler(h => h.OnMuteClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnMuteClickedHandler -= value);
        }

        public event EventHandler PauseClicked
        {
            add => AddListenerHandler(h => h.OnPauseClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnPauseClickedHandler -= value);
        }

        public event EventHandler PlayClicked
        {
            add => AddListenerHandler(h => h.OnPlayClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnPlayClickedHandler -= value);
        }

        public event EventHandler UnmuteClicked
        {
            add => AddListenerHandler(h => h.OnUnmuteClickedHandler += value);
            remove => RemoveListenerHandler(h => h.OnUnmuteClickedHandler -= value);
        }

        public event EventHandler UserPressedDisabledPauseButton
        {
            add => AddListenerHandler(h => h.OnUserPressedDisabledPauseButtonHandler += value);
            remove => RemoveListenerHandler(h => h.OnUserPressedDisabledPauseButtonHandler -= value);
        }
        
        public event EventHandler UserPressedDisabledPlayButton
        {
            add => AddListenerHandler(h => h.OnUserPressedDisabledPlayButtonHandler += value);
            remove => RemoveListenerHandler(h => h.OnUserPressedDisabledPlayButtonHandler -= value);
        }

        public event EventHandler UserPressedDisabledFastForwardButton
        {
            add => AddListenerHandler(h => h.OnUserPressedDisabledFastForwardButtonHandler += value);
            remove => RemoveListenerHandler(h => h.OnUserPressedDisabledFastForwardButtonHandler -= value);
        }

        /// <summary>
        /// Passes EventHelper four things: the weak slot, a factory for a new implementor, a
        /// callback that installs an implementor as OnClickListener, and the attach action that
        /// adds the caller's delegate to the implementor.
        /// </summary>
        private void AddListenerHandler(Action<PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor> attach)
        {
            EventHelper.AddEventHandler<PlaybackControlsHelper.IOnPlayerControlsInteractionListener, PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor>(
                ref weak_implementor___SetOnClickListener,
                __CreateIOnPlayerControlsInteractionListenerImplementor,
                listener => OnClickListener = listener,
                attach);
        }

        /// <summary>
        /// Passes EventHelper the same weak slot, the implementor's __IsEmpty test, and a callback
        /// that sets OnClickListener to null, so the Java listener can be cleared once no handlers
        /// are left on the implementor. The detach action removes the delegate.
        /// </summary>
        private void RemoveListenerHandler(Action<PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor> detach)
        {
            EventHelper.RemoveEventHandler<PlaybackControlsHelper.IOnPlayerControlsInteractionListener, PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor>(
                ref weak_implementor___SetOnClickListener,
                PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                listener => OnClickListener = null,
                detach);
        }

        /// <summary>
        /// Factory passed to AddListenerHandler. It gives this view to the new implementor.
        /// </summary>
        private PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor __CreateIOnPlayerControlsInteractionListenerImplementor()
        {
            return new PlaybackControlsHelper.IOnPlayerControlsInteractionListenerImplementor(this);
        }
    }
}
