/*
 * Drives a Java playback-controls helper from C# through JNI. The constructor creates the Java
 * object from a ConstraintLayout and three feature flags. After that, each property and method
 * forwards exactly one call to that Java instance through a shared peer-member table; the only
 * per-instance managed state is a weak link to an event adapter. Callbacks travel the other way
 * through the nested listener interface: a Java listener with no managed peer is wrapped in the
 * invoker class, while the fourteen C# events share one implementor object that Java sees as its
 * listener and that fans each callback out to a handler field. That implementor is installed on
 * the first subscription and reused through the weak link afterwards. The Java listener is set
 * back to null once every handler field is empty.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper", DoNotGenerateAcw=true)]
    public sealed class PlaybackControlsHelper : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='ANIMATION_DELAY']"
        [Register ("ANIMATION_DELAY")]
        public const long AnimationDelay = (long) 5000;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='ANIMATION_DURATION']"
        [Register ("ANIMATION_DURATION")]
        public const long AnimationDuration = (long) 200;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='THUMB_LABEL_THRESHOLD_MAX']"
        [Register ("THUMB_LABEL_THRESHOLD_MAX")]
        public const float ThumbLabelThresholdMax = (float) 0.93;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='THUMB_LABEL_THRESHOLD_MIN']"
        [Register ("THUMB_LABEL_THRESHOLD_MIN")]
        public const float ThumbLabelThresholdMin = (float) 0.07;
        /// <summary>
        /// One static peer-member table ties this managed type to its Java class name and caches
        /// the class handle and the method IDs that the getters, setters and methods below look up
        /// by "name.signature" key. Each string passed to InstanceMethods must match the Java
        /// method's name and JNI signature exactly, or the lookup fails at call time rather than at
        /// build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper", typeof (PlaybackControlsHelper));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type. It is the same handle
        /// that ThresholdClass returns below; this one stays internal so other code in the assembly
        /// can reach the class without an instance.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime the shared table above, so every inherited Java.Lang.Object operation
        /// on this instance resolves against the Java class registered for this type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime uses this class handle and ThresholdType together to tell the bound Java
        /// type apart from managed subclasses. Because the class is sealed, no subclass exists,
        /// which is why every member below can call the Java side nonvirtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed type recorded in the peer table, which is this class itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor the runtime uses when a Java reference to an existing helper
        /// reaches managed code, for example from a getter that returns this type. The ownership
        /// flag decides whether the wrapper takes over the passed reference or leaves it with the
        /// caller; no Java constructor runs on this path.
        /// </summary>
        internal PlaybackControlsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/constructor[@name='PlaybackControlsHelper' and count(parameter)=4 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register (".ctor", "(Landroidx/constraintlayout/widget/ConstraintLayout;ZZZ)V", "")]
        public unsafe PlaybackControlsHelper (global::AndroidX.ConstraintLayout.Widget.ConstraintLayout rootLayout, bool supportsPlayPause, bool supportsFastForward, bool supportsRewind) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with a zero handle. If a Java instance is already attached by
            // the time this body runs, the body returns at once so a second Java object is not
            // created for the same managed peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Four JNI argument slots on the stack, in the order of the signature
                // "(Landroidx/constraintlayout/widget/ConstraintLayout;ZZZ)V": the layout, then
                // the play/pause, fast-forward and rewind flags. The three booleans share a type,
                // so swapping two of them would still compile and would silently pass the wrong
                // flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null layout becomes a zero handle, so the Java constructor receives null
                // rather than this wrapper throwing. How the Java side copes with a null layout is
                // outside this code.
                __args [0] = new JniArgumentValue ((rootLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootLayout).Handle);
                __args [1] = new JniArgumentValue (supportsPlayPause);
                __args [2] = new JniArgumentValue (supportsFastForward);
                __args [3] = new JniArgumentValue (supportsRewind);
                // Two-phase creation, step one: the Java object is allocated for the runtime type
                // of this instance, but its constructor has not yet run.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;ZZZ)V", GetType (), __args);
                // Attaches the new Java object to this wrapper and takes over the local reference.
                // This has to happen before FinishCreateInstance, so the managed peer already
                // exists if the Java constructor calls back into managed code.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Step two runs the Java constructor on the allocated object, with the same
                // argument block as step one.
                _members.InstanceMethods.FinishCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;ZZZ)V", this, __args);
            } finally {
                // Keeps the layout wrapper reachable until the JNI calls above have finished. If
                // it were collected earlier, its finalizer could release the Java reference whose
                // raw handle was copied into the argument slot.
                global::System.GC.KeepAlive (rootLayout);
            }
        }

        /// <summary>
        /// Each read and each write of this flag crosses JNI to the Java getter or setter, and
        /// nothing is cached on the managed side. A value read here therefore reflects whatever the
        /// Java object currently holds, including changes the Java side made itself.
        /// </summary>
        public unsafe bool EnableFastForward {
            [Register ("getEnableFastForward", "()Z", "")]
            get {
                // A null argument pointer means the Java getter takes no parameters. The Java
                // boolean comes back directly as a C# bool.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableFastForward.()Z", this, null);
                return __rm;
            }
            [Register ("setEnableFastForward", "(Z)V", "")]
            set {
                // One stack slot carries the new flag. The setter returns nothing, so whether the
                // change reaches the UI right away depends on the Java setter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableFastForward.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Flag with the same round-trip pattern as EnableFastForward, against getEnableGoToLive
        /// and setEnableGoToLive. It is separate from SupportsGoToLive further down, which reads
        /// and writes its own pair of Java accessors.
        /// </summary>
        public unsafe bool EnableGoToLive {
            [Register ("getEnableGoToLive", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableGoToLive.()Z", this, null);
                return __rm;
            }
            [Register ("setEnableGoToLive", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableGoToLive.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag with a getter and a setter that each make one JNI call to
        /// getEnablePlayPause or setEnablePlayPause. The managed side keeps no copy of the value.
        /// </summary>
        public unsafe bool EnablePlayPause {
            [Register ("getEnablePlayPause", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnablePlayPause.()Z", this, null);
                return __rm;
            }
            [Register ("setEnablePlayPause", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnablePlayPause.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Rewind counterpart of EnableFastForward. Reads and writes go straight to getEnableRewind
        /// and setEnableRewind on the Java instance.
        /// </summary>
        public unsafe bool EnableRewind {
            [Register ("getEnableRewind", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableRewind.()Z", this, null);
                return __rm;
            }
            [Register ("setEnableRewind", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableRewind.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Flag for scrubbing, forwarded to getEnableScrubbing and setEnableScrubbing with one JNI
        /// call per access.
        /// </summary>
        public unsafe bool EnableScrubbing {
            [Register ("getEnableScrubbing", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableScrubbing.()Z", this, null);
                return __rm;
            }
            [Register ("setEnableScrubbing", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableScrubbing.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only from C#, because only the Java isLoadingVisible getter is bound. The value
        /// changes through ShowLoadingIndicator, HideLoadingIndicator or the Java side itself.
        /// </summary>
        public unsafe bool IsLoadingVisible {
            [Register ("isLoadingVisible", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLoadingVisible.()Z", this, null);
                return __rm;
            }
        }

        /// <summary>
        /// The single Java listener slot for control interactions. The fourteen events further down
        /// install their implementor through this same setter, and clear it through the same setter
        /// as well. Assigning a listener here directly therefore replaces whatever the events
        /// installed, and the events' handlers stop receiving callbacks until the slot points at
        /// their implementor again.
        /// </summary>
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener OnPlayerControlsInteractionListener {
            [Register ("getOnPlayerControlsInteractionListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnPlayerControlsInteractionListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;", this, null);
                // Wraps the returned local reference and takes ownership of it. If the Java
                // listener already has a managed peer, such as the event implementor or a managed
                // class implementing the interface, that peer comes back; otherwise the runtime
                // wraps the Java object in the invoker class below. A null Java listener yields
                // null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setOnPlayerControlsInteractionListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null clears the Java listener by passing a zero handle. Any other value must
                    // be a Java-backed object, because its Handle is read through the
                    // Java.Lang.Object cast.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnPlayerControlsInteractionListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;)V", this, __args);
                } finally {
                    // Keeps the listener wrapper alive until Java has received its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Extra views that the Java helper treats together with the fullscreen views. The getter
        /// returns a fresh wrapper over the Java list on every read.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> OtherFullscreenViews {
            [Register ("getOtherFullscreenViews", "()Ljava/util/List;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOtherFullscreenViews.()Ljava/util/List;", this, null);
                // The returned JavaList wraps the Java list object itself, so Add or Remove on it
                // goes through JNI to that list instead of working on a managed snapshot.
                return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setOtherFullscreenViews", "(Ljava/util/List;)V", "")]
            set {
                // Turns the managed list into a Java list handle that the Java setter can accept.
                // The result is a local reference owned by this setter.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOtherFullscreenViews.(Ljava/util/List;)V", this, __args);
                } finally {
                    // The local reference created above is released here, whether or not the Java
                    // call throws. Repeated assignments in a long-lived thread would otherwise
                    // fill the JNI local reference table. The Java setter keeps its own reference
                    // to the list if it needs one.
                    JNIEnv.DeleteLocalRef (native_value);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Flag read through isRadio and written through setRadio. The Java getter name differs
        /// from the setter name, which is why the two Register strings differ.
        /// </summary>
        public unsafe bool Radio {
            [Register ("isRadio", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRadio.()Z", this, null);
                return __rm;
            }
            [Register ("setRadio", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRadio.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only access to the layout handed to the constructor, as the Java object reports it.
        /// Ownership of the returned local reference passes to the wrapper, and an existing managed
        /// peer for the layout is returned if one exists.
        /// </summary>
        public unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootLayout {
            [Register ("getRootLayout", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRootLayout.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Flag forwarded to getShouldShowControlsOnClick and setShouldShowControlsOnClick, one JNI
        /// call per access.
        /// </summary>
        public unsafe bool ShouldShowControlsOnClick {
            [Register ("getShouldShowControlsOnClick", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowControlsOnClick.()Z", this, null);
                return __rm;
            }
            [Register ("setShouldShowControlsOnClick", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowControlsOnClick.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// The constructor takes no go-to-live flag, unlike play/pause, fast-forward and rewind.
        /// This property is the only way shown to set that support, through setSupportsGoToLive
        /// after construction.
        /// </summary>
        public unsafe bool SupportsGoToLive {
            [Register ("getSupportsGoToLive", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSupportsGoToLive.()Z", this, null);
                return __rm;
            }
            [Register ("setSupportsGoToLive", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSupportsGoToLive.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Integer total time passed as a Java int in both directions. Values are 32-bit signed on
        /// both sides, so no widening or truncation happens at the boundary.
        /// </summary>
        public unsafe int TotalTime {
            [Register ("getTotalTime", "()I", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTotalTime.()I", this, null);
                return __rm;
            }
            [Register ("setTotalTime", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTotalTime.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Flag forwarded to getUserIsScrubbingOverLivePosition and
        /// setUserIsScrubbingOverLivePosition, one JNI call per access.
        /// </summary>
        public unsafe bool UserIsScrubbingOverLivePosition {
            [Register ("getUserIsScrubbingOverLivePosition", "()Z", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getUserIsScrubbingOverLivePosition.()Z", this, null);
                return __rm;
            }
            [Register ("setUserIsScrubbingOverLivePosition", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUserIsScrubbingOverLivePosition.(Z)V", this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='calculateThumbTextRelativePosition' and count(parameter)=2 and parameter[1][@type='android.widget.SeekBar'] and parameter[2][@type='int']]"
        [Register ("calculateThumbTextRelativePosition", "(Landroid/widget/SeekBar;I)F", "")]
        public unsafe float CalculateThumbTextRelativePosition (global::Android.Widget.SeekBar seekBar, int progress)
        {
            // Asks the Java object for a float position of the thumb text, given a seek bar and a
            // progress value. A null seek bar is sent as Java null. The arithmetic runs on the
            // Java side and is not visible here.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                __args [1] = new JniArgumentValue (progress);
                // "F" in the signature is a Java float, which maps to C# float through the Single
                // call variant.
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("calculateThumbTextRelativePosition.(Landroid/widget/SeekBar;I)F", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (seekBar);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='cancelHideControlsAfterDelay' and count(parameter)=0]"
        [Register ("cancelHideControlsAfterDelay", "()V", "")]
        public unsafe void CancelHideControlsAfterDelay ()
        {
            // Forwards to the Java cancelHideControlsAfterDelay method. The delay and any
            // scheduled hide live on the Java side, so there is no managed timer to cancel.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancelHideControlsAfterDelay.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='enableSeekbarHighlightEffect' and count(parameter)=0]"
        [Register ("enableSeekbarHighlightEffect", "()V", "")]
        public unsafe void EnableSeekbarHighlightEffect ()
        {
            // Zero-argument Java call that turns on the seek bar highlight. No managed state
            // changes.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableSeekbarHighlightEffect.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideAllControls' and count(parameter)=0]"
        [Register ("hideAllControls", "()V", "")]
        public unsafe void HideAllControls ()
        {
            // Forwards to hideAllControls on the Java instance, with no arguments and no result.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideAllControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideControlsAfterDelay' and count(parameter)=0]"
        [Register ("hideControlsAfterDelay", "()V", "")]
        public unsafe void HideControlsAfterDelay ()
        {
            // Asks the Java object to hide the controls after a delay. The delay itself is kept
            // and scheduled by the Java code, and CancelHideControlsAfterDelay is the matching
            // call to stop it.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideControlsAfterDelay.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideFullscreenViews' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("hideFullscreenViews", "(Z)V", "")]
        public unsafe void HideFullscreenViews (bool animated)
        {
            // The animated flag is the only argument and is passed through unchanged. The
            // Show/Hide pairs below all take the same single boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideFullscreenViews.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideLoadingIndicator' and count(parameter)=0]"
        [Register ("hideLoadingIndicator", "()V", "")]
        public unsafe void HideLoadingIndicator ()
        {
            // Counterpart of ShowLoadingIndicator. The IsLoadingVisible property reads the Java
            // state that these two calls change.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideLoadingIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hidePlaybackControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("hidePlaybackControls", "(Z)V", "")]
        public unsafe void HidePlaybackControls (bool animated)
        {
            // Hides the playback controls on the Java side, animated or not according to the flag.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hidePlaybackControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideProgressAndFullScreenControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("hideProgressAndFullScreenControls", "(Z)V", "")]
        public unsafe void HideProgressAndFullScreenControls (bool animated)
        {
            // Same single-flag pattern, for the progress and fullscreen controls as one group.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideProgressAndFullScreenControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideThumbText' and count(parameter)=0]"
        [Register ("hideThumbText", "()V", "")]
        public unsafe void HideThumbText ()
        {
            // Zero-argument Java call; ShowThumbText is its counterpart.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideThumbText.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showFullscreenViews' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("showFullscreenViews", "(Z)V", "")]
        public unsafe void ShowFullscreenViews (bool animated)
        {
            // Counterpart of HideFullscreenViews, with the same animated flag.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showFullscreenViews.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showGoToLiveButton' and count(parameter)=0]"
        [Register ("showGoToLiveButton", "()V", "")]
        public unsafe void ShowGoToLiveButton ()
        {
            // Forwards to showGoToLiveButton. Any check against EnableGoToLive or SupportsGoToLive
            // happens inside the Java method, if at all.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showGoToLiveButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showLoadingIndicator' and count(parameter)=0]"
        [Register ("showLoadingIndicator", "()V", "")]
        public unsafe void ShowLoadingIndicator ()
        {
            // Shows the loading indicator on the Java side; after this, IsLoadingVisible reports
            // the Java state.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showLoadingIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showPlaybackControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("showPlaybackControls", "(Z)V", "")]
        public unsafe void ShowPlaybackControls (bool animated)
        {
            // Counterpart of HidePlaybackControls, passing the animated flag through.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showPlaybackControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showProgressAndFullScreenControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("showProgressAndFullScreenControls", "(Z)V", "")]
        public unsafe void ShowProgressAndFullScreenControls (bool animated)
        {
            // Counterpart of HideProgressAndFullScreenControls.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showProgressAndFullScreenControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showProgressIndicator' and count(parameter)=0]"
        [Register ("showProgressIndicator", "()V", "")]
        public unsafe void ShowProgressIndicator ()
        {
            // Zero-argument Java call with no result.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showProgressIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbText' and count(parameter)=0]"
        [Register ("showThumbText", "()V", "")]
        public unsafe void ShowThumbText ()
        {
            // Counterpart of HideThumbText.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showThumbText.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbnailControls' and count(parameter)=0]"
        [Register ("showThumbnailControls", "()V", "")]
        public unsafe void ShowThumbnailControls ()
        {
            // Zero-argument Java call with no result.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showThumbnailControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='switchToPauseButton' and count(parameter)=0]"
        [Register ("switchToPauseButton", "()V", "")]
        public unsafe void SwitchToPauseButton ()
        {
            // Switches the toggle to its pause face on the Java side. SwitchToPlayButton is the
            // reverse, and the caller chooses which one to call from its own playback state.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchToPauseButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='switchToPlayButton' and count(parameter)=0]"
        [Register ("switchToPlayButton", "()V", "")]
        public unsafe void SwitchToPlayButton ()
        {
            // Reverse of SwitchToPauseButton.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchToPlayButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateElapsedTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("updateElapsedTime", "(II)V", "")]
        public unsafe void UpdateElapsedTime (int elapsedTime, int livePosition)
        {
            // Two int slots in the order of "(II)V": elapsed time first, live position second.
            // Both are plain ints, so passing them the other way round would compile and silently
            // swap their meanings in Java.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (elapsedTime);
            __args [1] = new JniArgumentValue (livePosition);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateElapsedTime.(II)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateFullscreenToggle' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("updateFullscreenToggle", "(Z)V", "")]
        public unsafe void UpdateFullscreenToggle (bool isFullscreen)
        {
            // Passes whether the player is now fullscreen, so the Java side can update its toggle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isFullscreen);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateFullscreenToggle.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateSecondaryProgress' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("updateSecondaryProgress", "(I)V", "")]
        public unsafe void UpdateSecondaryProgress (int progress)
        {
            // Forwards one int progress value to updateSecondaryProgress.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (progress);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateSecondaryProgress.(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateSeekBar' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("updateSeekBar", "(I)V", "")]
        public unsafe void UpdateSeekBar (int progress)
        {
            // Forwards one int progress value to updateSeekBar. It is separate from
            // UpdateSecondaryProgress, which takes its own int.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (progress);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateSeekBar.(I)V", this, __args);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper.OnPlayerControlsInteractionListener.DefaultImpls']"
        [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener$DefaultImpls", DoNotGenerateAcw=true)]
        public sealed class OnPlayerControlsInteractionListenerDefaultImpls : global::Java.Lang.Object {
            /// <summary>
            /// Peer table for a second Java class that holds only static methods. The methods below
            /// take the listener as an explicit first argument instead of being called on an
            /// instance.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener$DefaultImpls", typeof (OnPlayerControlsInteractionListenerDefaultImpls));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wrapping constructor for a Java reference of this class. The methods below are
            /// static and never need an instance.
            /// </summary>
            internal OnPlayerControlsInteractionListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath interface method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper.OnPlayerControlsInteractionListener.DefaultImpls']/method[@name='onProgressChanged' and count(parameter)=4 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlaybackControlsHelper.OnPlayerControlsInteractionListener'] and parameter[2][@type='android.widget.SeekBar'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
            [Register ("onProgressChanged", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;IZ)Z", "")]
            public static unsafe bool OnProgressChanged (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener _this, global::Android.Widget.SeekBar seekBar, int progress, bool fromUser)
            {
                // Calls the Java static onProgressChanged of this class with the listener, the
                // seek bar, the progress and the from-user flag, and returns the Java boolean it
                // produces. Null listener or seek bar arguments become Java null.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                    __args [2] = new JniArgumentValue (progress);
                    __args [3] = new JniArgumentValue (fromUser);
                    // A static call, so no instance handle is involved, unlike the
                    // InvokeNonvirtual calls in the outer class.
                    var __rm = _members.StaticMethods.InvokeBooleanMethod ("onProgressChanged.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;IZ)Z", __args);
                    return __rm;
                } finally {
                    // Both wrappers stay reachable until the static call returns, because only
                    // their raw handles were copied into the argument block.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (seekBar);
                }
            }

            // Metadata.xml XPath interface method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper.OnPlayerControlsInteractionListener.DefaultImpls']/method[@name='onStartTrackingTouch' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlaybackControlsHelper.OnPlayerControlsInteractionListener'] and parameter[2][@type='android.widget.SeekBar']]"
            [Register ("onStartTrackingTouch", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;)Z", "")]
            public static unsafe bool OnStartTrackingTouch (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener _this, global::Android.Widget.SeekBar seekBar)
            {
                // Static counterpart for onStartTrackingTouch: the listener and seek bar go in,
                // and the Java boolean comes back.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                    var __rm = _members.StaticMethods.InvokeBooleanMethod ("onStartTrackingTouch.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;)Z", __args);
                    return __rm;
                } finally {
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (seekBar);
                }
            }

            // Metadata.xml XPath interface method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper.OnPlayerControlsInteractionListener.DefaultImpls']/method[@name='onStopTrackingTouch' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlaybackControlsHelper.OnPlayerControlsInteractionListener'] and parameter[2][@type='android.widget.SeekBar']]"
            [Register ("onStopTrackingTouch", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;)Z", "")]
            public static unsafe bool OnStopTrackingTouch (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener _this, global::Android.Widget.SeekBar seekBar)
            {
                // Static counterpart for onStopTrackingTouch, following the same argument and
                // keep-alive pattern as onStartTrackingTouch.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                    var __rm = _members.StaticMethods.InvokeBooleanMethod ("onStopTrackingTouch.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener;Landroid/widget/SeekBar;)Z", __args);
                    return __rm;
                } finally {
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (seekBar);
                }
            }

        }

        /// <summary>
        /// The Register attribute names the invoker class. The runtime uses that class when a Java
        /// object implementing this interface reaches C# with no managed peer. Each member's third
        /// Register string names a static handler getter on the invoker; when a managed class
        /// implements this interface, the runtime calls those getters to bind the Java callbacks to
        /// managed delegates.
        /// </summary>
        [Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker")]
        public interface IOnPlayerControlsInteractionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
            /// <summary>
            /// No-argument, no-result callback. Its handler getter and native entry point are
            /// GetOnFullScreenClickedHandler and n_OnFullScreenClicked on the invoker.
            /// </summary>
            [Register ("onFullScreenClicked", "()V", "GetOnFullScreenClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnFullScreenClicked ();

            [Register ("onGotoLiveClicked", "()V", "GetOnGotoLiveClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnGotoLiveClicked ();

            [Register ("onMuteClicked", "()V", "GetOnMuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnMuteClicked ();

            [Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnPauseClicked ();

            [Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnPlayClicked ();

            /// <summary>
            /// One of three callbacks that return a boolean to Java. An implementer's return value
            /// crosses back through n_OnProgressChanged_Landroid_widget_SeekBar_IZ to the Java
            /// caller.
            /// </summary>
            [Register ("onProgressChanged", "(Landroid/widget/SeekBar;IZ)Z", "GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            bool OnProgressChanged (global::Android.Widget.SeekBar seekBar, int progress, bool fromUser);

            [Register ("onStartTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            bool OnStartTrackingTouch (global::Android.Widget.SeekBar seekBar);

            [Register ("onStopTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            bool OnStopTrackingTouch (global::Android.Widget.SeekBar seekBar);

            [Register ("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUnmuteClicked ();

            [Register ("onUserPressedDisabledFastForwardButton", "()V", "GetOnUserPressedDisabledFastForwardButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUserPressedDisabledFastForwardButton ();

            [Register ("onUserPressedDisabledPauseButton", "()V", "GetOnUserPressedDisabledPauseButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUserPressedDisabledPauseButton ();

            [Register ("onUserPressedDisabledPlayButton", "()V", "GetOnUserPressedDisabledPlayButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUserPressedDisabledPlayButton ();

            [Register ("onUserPressedDisabledRewindButton", "()V", "GetOnUserPressedDisabledRewindButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUserPressedDisabledRewindButton ();

            /// <summary>
            /// The only callback that carries a Java object besides a seek bar. The TrackAction
            /// value crosses as a handle and is wrapped on arrival.
            /// </summary>
            [Register ("onUserScrubbed", "(ILmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V", "GetOnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper/IOnPlayerControlsInteractionListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUserScrubbed (int progress, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction);

        }

        /// <summary>
        /// Wraps a Java object that implements the listener but has no managed counterpart. C#
        /// calls on it go out through JNI, and its static n_ methods are the entry points through
        /// which Java reaches managed implementers.
        /// </summary>
        [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener", DoNotGenerateAcw=true)]
        internal class IOnPlayerControlsInteractionListenerInvoker : global::Java.Lang.Object, IOnPlayerControlsInteractionListener {

            /// <summary>
            /// Peer table registered under the Java interface name. java_class_ref below reads the
            /// interface class from it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener", typeof (IOnPlayerControlsInteractionListenerInvoker));

            /// <summary>
            /// Handle of the Java interface class itself. Validate uses it to check that an
            /// incoming object really implements the listener.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer classes, this returns the runtime class of the wrapped object,
            /// captured in the constructor, rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's own runtime class. Every method ID below is
            /// looked up against it, so IDs resolve on the concrete class. It is set once in the
            /// constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the existing managed peer when there is one; otherwise the runtime creates a
            /// wrapper for the handle. Ownership of the handle follows the transfer flag.
            /// </summary>
            public static IOnPlayerControlsInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnPlayerControlsInteractionListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Throws InvalidCastException, naming the object's actual Java class, when the
                // handle does not implement the listener interface. This stops the wrapper from
                // being built around an unrelated object.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.PlaybackControlsHelper.OnPlayerControlsInteractionListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Releases the global class reference exactly once. It is zeroed right after, so a
                // second Dispose finds IntPtr.Zero and skips the delete; base disposal then
                // releases the object handle.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IOnPlayerControlsInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference. It is promoted to a global reference
                // so it stays valid beyond the current JNI frame, and then the local one is
                // deleted so it does not pile up in the local table.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Static cache of the native callback delegate. The field keeps the delegate alive for
            /// as long as Java may call through the pointer derived from it, and means only one
            /// delegate is ever created for this callback.
            /// </summary>
            static Delegate? cb_onFullScreenClicked;
#pragma warning disable 0169
            static Delegate GetOnFullScreenClickedHandler ()
            {
                // Created lazily the first time the runtime asks for the handler. CreateDelegate
                // wraps n_OnFullScreenClicked so that a managed exception thrown inside it is
                // routed through the runtime's exception handling rather than escaping into Java.
                if (cb_onFullScreenClicked == null)
                    cb_onFullScreenClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFullScreenClicked);
                return cb_onFullScreenClicked;
            }

            static void n_OnFullScreenClicked (IntPtr jnienv, IntPtr native__this)
            {
                // Java calls in with the raw handle of the listener object. DoNotTransfer leaves
                // that reference with the JNI frame, and the lookup returns the managed
                // implementer registered for it. The null-forgiving operator assumes a peer always
                // exists.
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnFullScreenClicked ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, looked up on first use and reused after that. Zero means not
            /// yet looked up.
            /// </summary>
            IntPtr id_onFullScreenClicked;
            public unsafe void OnFullScreenClicked ()
            {
                if (id_onFullScreenClicked == IntPtr.Zero)
                    id_onFullScreenClicked = JNIEnv.GetMethodID (class_ref, "onFullScreenClicked", "()V");
                // The call resolves against the wrapped object's concrete class. So a Java class
                // implementing the listener runs its own onFullScreenClicked.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFullScreenClicked);
            }

            /// <summary>
            /// Same delegate cache, native entry point and lazy method-ID pattern as
            /// onFullScreenClicked, for the go-to-live callback.
            /// </summary>
            static Delegate? cb_onGotoLiveClicked;
#pragma warning disable 0169
            static Delegate GetOnGotoLiveClickedHandler ()
            {
                if (cb_onGotoLiveClicked == null)
                    cb_onGotoLiveClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGotoLiveClicked);
                return cb_onGotoLiveClicked;
            }

            static void n_OnGotoLiveClicked (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnGotoLiveClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onGotoLiveClicked;
            public unsafe void OnGotoLiveClicked ()
            {
                if (id_onGotoLiveClicked == IntPtr.Zero)
                    id_onGotoLiveClicked = JNIEnv.GetMethodID (class_ref, "onGotoLiveClicked", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGotoLiveClicked);
            }

            /// <summary>
            /// Mute callback. The delegate, entry point and method ID follow the same pattern as
            /// above.
            /// </summary>
            static Delegate? cb_onMuteClicked;
#pragma warning disable 0169
            static Delegate GetOnMuteClickedHandler ()
            {
                if (cb_onMuteClicked == null)
                    cb_onMuteClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMuteClicked);
                return cb_onMuteClicked;
            }

            static void n_OnMuteClicked (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnMuteClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onMuteClicked;
            public unsafe void OnMuteClicked ()
            {
                if (id_onMuteClicked == IntPtr.Zero)
                    id_onMuteClicked = JNIEnv.GetMethodID (class_ref, "onMuteClicked", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMuteClicked);
            }

            /// <summary>
            /// Pause callback, with the same three-part pattern: cached delegate, native entry
            /// point, and outgoing JNI call.
            /// </summary>
            static Delegate? cb_onPauseClicked;
#pragma warning disable 0169
            static Delegate GetOnPauseClickedHandler ()
            {
                if (cb_onPauseClicked == null)
                    cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPauseClicked);
                return cb_onPauseClicked;
            }

            static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPauseClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onPauseClicked;
            public unsafe void OnPauseClicked ()
            {
                if (id_onPauseClicked == IntPtr.Zero)
                    id_onPauseClicked = JNIEnv.GetMethodID (class_ref, "onPauseClicked", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPauseClicked);
            }

            /// <summary>
            /// Play callback, with the same three-part pattern.
            /// </summary>
            static Delegate? cb_onPlayClicked;
#pragma warning disable 0169
            static Delegate GetOnPlayClickedHandler ()
            {
                if (cb_onPlayClicked == null)
                    cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayClicked);
                return cb_onPlayClicked;
            }

            static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPlayClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onPlayClicked;
            public unsafe void OnPlayClicked ()
            {
                if (id_onPlayClicked == IntPtr.Zero)
                    id_onPlayClicked = JNIEnv.GetMethodID (class_ref, "onPlayClicked", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayClicked);
            }

            /// <summary>
            /// The delegate type is Func with five inputs and a bool result: JNI environment,
            /// listener handle, seek bar handle, progress and from-user flag, returning the handled
            /// result to Java.
            /// </summary>
            static Delegate? cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
#pragma warning disable 0169
            static Delegate GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler ()
            {
                if (cb_onProgressChanged_Landroid_widget_SeekBar_IZ == null)
                    cb_onProgressChanged_Landroid_widget_SeekBar_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool>) n_OnProgressChanged_Landroid_widget_SeekBar_IZ);
                return cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
            }

            static bool n_OnProgressChanged_Landroid_widget_SeekBar_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar, int progress, bool fromUser)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                // The seek bar arrives as a raw handle and is wrapped without taking ownership. An
                // existing managed SeekBar peer is reused if there is one.
                var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer)!;
                bool __ret = __this.OnProgressChanged (seekBar, progress, fromUser);
                // The implementer's boolean goes back to the Java caller unchanged.
                return __ret;
            }
#pragma warning restore 0169

            IntPtr id_onProgressChanged_Landroid_widget_SeekBar_IZ;
            public unsafe bool OnProgressChanged (global::Android.Widget.SeekBar seekBar, int progress, bool fromUser)
            {
                if (id_onProgressChanged_Landroid_widget_SeekBar_IZ == IntPtr.Zero)
                    id_onProgressChanged_Landroid_widget_SeekBar_IZ = JNIEnv.GetMethodID (class_ref, "onProgressChanged", "(Landroid/widget/SeekBar;IZ)Z");
                // Three JValue slots for the seek bar, the progress and the from-user flag. These
                // follow the order of "(Landroid/widget/SeekBar;IZ)Z"; a null seek bar goes to
                // Java as null.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                __args [1] = new JValue (progress);
                __args [2] = new JValue (fromUser);
                // The Java listener's own boolean result becomes the result of this managed call.
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onProgressChanged_Landroid_widget_SeekBar_IZ, __args);
                return __ret;
            }

            static Delegate? cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
#pragma warning disable 0169
            static Delegate GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler ()
            {
                if (cb_onStartTrackingTouch_Landroid_widget_SeekBar_ == null)
                    cb_onStartTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStartTrackingTouch_Landroid_widget_SeekBar_);
                return cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
            }

            /// <summary>
            /// Java-to-C# entry for the start of a touch. It wraps both handles without taking
            /// ownership and returns the implementer's boolean to Java.
            /// </summary>
            static bool n_OnStartTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer)!;
                bool __ret = __this.OnStartTrackingTouch (seekBar);
                return __ret;
            }
#pragma warning restore 0169

            IntPtr id_onStartTrackingTouch_Landroid_widget_SeekBar_;
            /// <summary>
            /// C#-to-Java call for the start of a touch. The method ID is looked up on first use
            /// and the Java boolean is returned.
            /// </summary>
            public unsafe bool OnStartTrackingTouch (global::Android.Widget.SeekBar seekBar)
            {
                if (id_onStartTrackingTouch_Landroid_widget_SeekBar_ == IntPtr.Zero)
                    id_onStartTrackingTouch_Landroid_widget_SeekBar_ = JNIEnv.GetMethodID (class_ref, "onStartTrackingTouch", "(Landroid/widget/SeekBar;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onStartTrackingTouch_Landroid_widget_SeekBar_, __args);
                return __ret;
            }

            static Delegate? cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
#pragma warning disable 0169
            static Delegate GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler ()
            {
                if (cb_onStopTrackingTouch_Landroid_widget_SeekBar_ == null)
                    cb_onStopTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStopTrackingTouch_Landroid_widget_SeekBar_);
                return cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
            }

            /// <summary>
            /// Java-to-C# entry for the end of a touch. The managed implementer's answer becomes
            /// the Java return value.
            /// </summary>
            static bool n_OnStopTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer)!;
                bool __ret = __this.OnStopTrackingTouch (seekBar);
                return __ret;
            }
#pragma warning restore 0169

            IntPtr id_onStopTrackingTouch_Landroid_widget_SeekBar_;
            /// <summary>
            /// C#-to-Java call for the end of a touch, with one JValue slot for the seek bar.
            /// </summary>
            public unsafe bool OnStopTrackingTouch (global::Android.Widget.SeekBar seekBar)
            {
                if (id_onStopTrackingTouch_Landroid_widget_SeekBar_ == IntPtr.Zero)
                    id_onStopTrackingTouch_Landroid_widget_SeekBar_ = JNIEnv.GetMethodID (class_ref, "onStopTrackingTouch", "(Landroid/widget/SeekBar;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onStopTrackingTouch_Landroid_widget_SeekBar_, __args);
                return __ret;
            }

            /// <summary>
            /// Unmute callback, with the same void pattern as mute.
            /// </summary>
            static Delegate? cb_onUnmuteClicked;
#pragma warning disable 0169
            static Delegate GetOnUnmuteClickedHandler ()
            {
                if (cb_onUnmuteClicked == null)
                    cb_onUnmuteClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUnmuteClicked);
                return cb_onUnmuteClicked;
            }

            static void n_OnUnmuteClicked (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUnmuteClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onUnmuteClicked;
            public unsafe void OnUnmuteClicked ()
            {
                if (id_onUnmuteClicked == IntPtr.Zero)
                    id_onUnmuteClicked = JNIEnv.GetMethodID (class_ref, "onUnmuteClicked", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnmuteClicked);
            }

            /// <summary>
            /// The four disabled-button callbacks from here on are void and take no arguments, so
            /// each follows the onFullScreenClicked pattern exactly.
            /// </summary>
            static Delegate? cb_onUserPressedDisabledFastForwardButton;
#pragma warning disable 0169
            static Delegate GetOnUserPressedDisabledFastForwardButtonHandler ()
            {
                if (cb_onUserPressedDisabledFastForwardButton == null)
                    cb_onUserPressedDisabledFastForwardButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledFastForwardButton);
                return cb_onUserPressedDisabledFastForwardButton;
            }

            static void n_OnUserPressedDisabledFastForwardButton (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUserPressedDisabledFastForwardButton ();
            }
#pragma warning restore 0169

            IntPtr id_onUserPressedDisabledFastForwardButton;
            public unsafe void OnUserPressedDisabledFastForwardButton ()
            {
                if (id_onUserPressedDisabledFastForwardButton == IntPtr.Zero)
                    id_onUserPressedDisabledFastForwardButton = JNIEnv.GetMethodID (class_ref, "onUserPressedDisabledFastForwardButton", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserPressedDisabledFastForwardButton);
            }

            static Delegate? cb_onUserPressedDisabledPauseButton;
#pragma warning disable 0169
            static Delegate GetOnUserPressedDisabledPauseButtonHandler ()
            {
                if (cb_onUserPressedDisabledPauseButton == null)
                    cb_onUserPressedDisabledPauseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledPauseButton);
                return cb_onUserPressedDisabledPauseButton;
            }

            static void n_OnUserPressedDisabledPauseButton (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUserPressedDisabledPauseButton ();
            }
#pragma warning restore 0169

            IntPtr id_onUserPressedDisabledPauseButton;
            public unsafe void OnUserPressedDisabledPauseButton ()
            {
                if (id_onUserPressedDisabledPauseButton == IntPtr.Zero)
                    id_onUserPressedDisabledPauseButton = JNIEnv.GetMethodID (class_ref, "onUserPressedDisabledPauseButton", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserPressedDisabledPauseButton);
            }

            static Delegate? cb_onUserPressedDisabledPlayButton;
#pragma warning disable 0169
            static Delegate GetOnUserPressedDisabledPlayButtonHandler ()
            {
                if (cb_onUserPressedDisabledPlayButton == null)
                    cb_onUserPressedDisabledPlayButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledPlayButton);
                return cb_onUserPressedDisabledPlayButton;
            }

            static void n_OnUserPressedDisabledPlayButton (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUserPressedDisabledPlayButton ();
            }
#pragma warning restore 0169

            IntPtr id_onUserPressedDisabledPlayButton;
            public unsafe void OnUserPressedDisabledPlayButton ()
            {
                if (id_onUserPressedDisabledPlayButton == IntPtr.Zero)
                    id_onUserPressedDisabledPlayButton = JNIEnv.GetMethodID (class_ref, "onUserPressedDisabledPlayButton", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserPressedDisabledPlayButton);
            }

            static Delegate? cb_onUserPressedDisabledRewindButton;
#pragma warning disable 0169
            static Delegate GetOnUserPressedDisabledRewindButtonHandler ()
            {
                if (cb_onUserPressedDisabledRewindButton == null)
                    cb_onUserPressedDisabledRewindButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledRewindButton);
                return cb_onUserPressedDisabledRewindButton;
            }

            static void n_OnUserPressedDisabledRewindButton (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUserPressedDisabledRewindButton ();
            }
#pragma warning restore 0169

            IntPtr id_onUserPressedDisabledRewindButton;
            public unsafe void OnUserPressedDisabledRewindButton ()
            {
                if (id_onUserPressedDisabledRewindButton == IntPtr.Zero)
                    id_onUserPressedDisabledRewindButton = JNIEnv.GetMethodID (class_ref, "onUserPressedDisabledRewindButton", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserPressedDisabledRewindButton);
            }

            static Delegate? cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_;
#pragma warning disable 0169
            static Delegate GetOnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_Handler ()
            {
                if (cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ == null)
                    cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_);
                return cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_;
            }

            static void n_OnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ (IntPtr jnienv, IntPtr native__this, int progress, IntPtr native_trackAction)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
                // TrackAction is a Java-backed type, so it arrives as a handle and is wrapped
                // without taking ownership, reusing an existing peer when there is one.
                var trackAction = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction> (native_trackAction, JniHandleOwnership.DoNotTransfer)!;
                __this.OnUserScrubbed (progress, trackAction);
            }
#pragma warning restore 0169

            IntPtr id_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_;
            public unsafe void OnUserScrubbed (int progress, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction)
            {
                if (id_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ == IntPtr.Zero)
                    id_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ = JNIEnv.GetMethodID (class_ref, "onUserScrubbed", "(ILmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (progress);
                // Progress goes in the first slot and the TrackAction handle in the second,
                // matching "(ILmobi/.../TrackAction;)V". A null TrackAction reaches Java as null.
                __args [1] = new JValue ((trackAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackAction).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_, __args);
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper.OnPlayerControlsInteractionListener']"
        [global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper_OnPlayerControlsInteractionListenerImplementor")]
        internal sealed class IOnPlayerControlsInteractionListenerImplementor : global::Java.Lang.Object, IOnPlayerControlsInteractionListener {
            /// <summary>
            /// The object passed as sender to every handler. The outer class's factory sets it to
            /// the PlaybackControlsHelper, so subscribers receive the helper rather than this
            /// adapter.
            /// </summary>
            object sender;

            /// <summary>
            /// Fourteen public handler fields, one per interface callback. The outer events add and
            /// remove delegates here, and __IsEmpty checks all of them.
            /// </summary>
            public EventHandler OnFullScreenClickedHandler;
            public EventHandler OnGotoLiveClickedHandler;
            public EventHandler OnMuteClickedHandler;
            public EventHandler OnPauseClickedHandler;
            public EventHandler OnPlayClickedHandler;
            /// <summary>
            /// The three seek-bar callbacks use typed event args, which carry a Handled flag back
            /// to Java. UserScrubbed's args carry data only.
            /// </summary>
            public EventHandler<ProgressChangedEventArgs> OnProgressChangedHandler;
            public EventHandler<StartTrackingTouchEventArgs> OnStartTrackingTouchHandler;
            public EventHandler<StopTrackingTouchEventArgs> OnStopTrackingTouchHandler;
            public EventHandler OnUnmuteClickedHandler;
            public EventHandler OnUserPressedDisabledFastForwardButtonHandler;
            public EventHandler OnUserPressedDisabledPauseButtonHandler;
            public EventHandler OnUserPressedDisabledPlayButtonHandler;
            public EventHandler OnUserPressedDisabledRewindButtonHandler;
            public EventHandler<UserScrubbedEventArgs> OnUserScrubbedHandler;

            /// <summary>
            /// Registered under its own Java class name. Creating one allocates an instance of that
            /// Java class, which forwards every listener call into this object's explicit interface
            /// methods.
            /// </summary>
            public IOnPlayerControlsInteractionListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper_OnPlayerControlsInteractionListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor once the handle has been attached through
                // the base call.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            void IOnPlayerControlsInteractionListener.OnFullScreenClicked ()
            {
                // The handler is copied to a local before the null check. A concurrent unsubscribe
                // that empties the field after the check therefore cannot cause a null invocation.
                // This check-then-invoke pattern repeats in every callback below.
                var __h = OnFullScreenClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnGotoLiveClicked ()
            {
                var __h = OnGotoLiveClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnMuteClicked ()
            {
                var __h = OnMuteClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnPauseClicked ()
            {
                var __h = OnPauseClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnPlayClicked ()
            {
                var __h = OnPlayClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            bool IOnPlayerControlsInteractionListener.OnProgressChanged (global::Android.Widget.SeekBar seekBar, int progress, bool fromUser)
            {
                // With no subscriber, the callback reports false to Java, meaning not handled.
                var __h = OnProgressChangedHandler;
                if (__h == null)
                    return false;

                // The args start with Handled = true. A subscriber that only reads Progress,
                // SeekBar or FromUser makes Java receive true; one that sets e.Handled = false
                // makes it receive false.
                var __e = new ProgressChangedEventArgs (true, seekBar, progress, fromUser);
                __h (sender, __e);

                // With several subscribers combined in the delegate, they all share this one args
                // object and run in order, so the last one to write Handled decides the result.
                return __e.Handled;
            }

            bool IOnPlayerControlsInteractionListener.OnStartTrackingTouch (global::Android.Widget.SeekBar seekBar)
            {
                var __h = OnStartTrackingTouchHandler;
                if (__h == null)
                    return false;

                // Same rule as ProgressChanged: with no subscriber the result is false, and with
                // subscribers Handled starts at true unless one of them sets it to false.
                var __e = new StartTrackingTouchEventArgs (true, seekBar);
                __h (sender, __e);

                return __e.Handled;
            }

            bool IOnPlayerControlsInteractionListener.OnStopTrackingTouch (global::Android.Widget.SeekBar seekBar)
            {
                var __h = OnStopTrackingTouchHandler;
                if (__h == null)
                    return false;

                // Same handled rule for the end of a touch. The args object is shared by every
                // subscriber in the delegate.
                var __e = new StopTrackingTouchEventArgs (true, seekBar);
                __h (sender, __e);

                return __e.Handled;
            }

            void IOnPlayerControlsInteractionListener.OnUnmuteClicked ()
            {
                var __h = OnUnmuteClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnUserPressedDisabledFastForwardButton ()
            {
                var __h = OnUserPressedDisabledFastForwardButtonHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnUserPressedDisabledPauseButton ()
            {
                var __h = OnUserPressedDisabledPauseButtonHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnUserPressedDisabledPlayButton ()
            {
                var __h = OnUserPressedDisabledPlayButtonHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnUserPressedDisabledRewindButton ()
            {
                var __h = OnUserPressedDisabledRewindButtonHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            void IOnPlayerControlsInteractionListener.OnUserScrubbed (int progress, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction)
            {
                var __h = OnUserScrubbedHandler;
                // Progress and TrackAction are passed to subscribers unchanged. The Java caller
                // gets no result back from this callback.
                if (__h != null)
                    __h (sender, new UserScrubbedEventArgs (progress, trackAction));
            }

            internal static bool __IsEmpty (IOnPlayerControlsInteractionListenerImplementor value)
            {
                // True only when all fourteen handler fields are null. The event remove accessors
                // use it to decide whether the Java listener can be cleared; a single handler left
                // on any event keeps the implementor installed.
                return value.OnFullScreenClickedHandler == null && value.OnGotoLiveClickedHandler == null && value.OnMuteClickedHandler == null && value.OnPauseClickedHandler == null && value.OnPlayClickedHandler == null && value.OnProgressChangedHandler == null && value.OnStartTrackingTouchHandler == null && value.OnStopTrackingTouchHandler == null && value.OnUnmuteClickedHandler == null && value.OnUserPressedDisabledFastForwardButtonHandler == null && value.OnUserPressedDisabledPauseButtonHandler == null && value.OnUserPressedDisabledPlayButtonHandler == null && value.OnUserPressedDisabledRewindButtonHandler == null && value.OnUserScrubbedHandler == null;
            }
        }

        /// <summary>
        /// Carries a seek bar progress callback to subscribers. Handled is the only writable
        /// member, and it becomes the boolean returned to Java.
        /// </summary>
        public class ProgressChangedEventArgs : global::System.EventArgs {

            public ProgressChangedEventArgs (bool handled, global::Android.Widget.SeekBar seekBar, int progress, bool fromUser)
            {
                this.handled = handled;
                this.seekBar = seekBar;
                this.progress = progress;
                this.fromUser = fromUser;
            }

            /// <summary>
            /// Backing field for Handled. The implementor sets it to true at construction and reads
            /// it back after the handlers run.
            /// </summary>
            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            global::Android.Widget.SeekBar seekBar;
            public global::Android.Widget.SeekBar SeekBar {
                get { return seekBar; }
            }

            int progress;
            public int Progress {
                get { return progress; }
            }

            bool fromUser;
            public bool FromUser {
                get { return fromUser; }
            }
        }

        /// <summary>
        /// Start-of-touch args. Handled is writable and SeekBar is read-only; the implementor reads
        /// Handled back after the handlers run.
        /// </summary>
        public class StartTrackingTouchEventArgs : global::System.EventArgs {

            public StartTrackingTouchEventArgs (bool handled, global::Android.Widget.SeekBar seekBar)
            {
                this.handled = handled;
                this.seekBar = seekBar;
            }

            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            global::Android.Widget.SeekBar seekBar;
            public global::Android.Widget.SeekBar SeekBar {
                get { return seekBar; }
            }
        }

        /// <summary>
        /// End-of-touch args, with the same shape and handled rule as StartTrackingTouchEventArgs.
        /// </summary>
        public class StopTrackingTouchEventArgs : global::System.EventArgs {

            public StopTrackingTouchEventArgs (bool handled, global::Android.Widget.SeekBar seekBar)
            {
                this.handled = handled;
                this.seekBar = seekBar;
            }

            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            global::Android.Widget.SeekBar seekBar;
            public global::Android.Widget.SeekBar SeekBar {
                get { return seekBar; }
            }
        }

        /// <summary>
        /// Read-only carrier for the scrub progress and the TrackAction object. It has no Handled
        /// member, because the Java callback returns void.
        /// </summary>
        public class UserScrubbedEventArgs : global::System.EventArgs {

            public UserScrubbedEventArgs (int progress, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction)
            {
                this.progress = progress;
                this.trackAction = trackAction;
            }

            int progress;
            public int Progress {
                get { return progress; }
            }

            global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction;
            public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction TrackAction {
                get { return trackAction; }
            }
        }

        /// <summary>
        /// The one weak link shared by all fourteen events. It lets every subscription reach the
        /// same implementor without this helper keeping it alive; Java holds the implementor while
        /// it is installed as the listener.
        /// </summary>
        WeakReference weak_implementor___SetOnPlayerControlsInteractionListener;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnFullScreenClickedHandler']"
        public event EventHandler FullScreenClicked {
            add {
                // On subscribe, the helper reads the implementor through the weak link. If none is
                // alive, it creates one with the factory below, installs it through the listener
                // setter and stores the weak link. Either way, the last lambda then appends the
                // handler to the full-screen field.
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnFullScreenClickedHandler += value);
            }
            remove {
                // On unsubscribe, the handler is first taken out of its field. If __IsEmpty then
                // reports every field empty, the listener setter clears the Java listener with
                // null. If the weak link has no live implementor, nothing is changed.
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnFullScreenClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnGotoLiveClickedHandler']"
        /// <summary>
        /// Same shared-implementor add and remove path as FullScreenClicked; only the handler field
        /// touched differs.
        /// </summary>
        public event EventHandler GotoLiveClicked {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnGotoLiveClickedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnGotoLiveClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnMuteClickedHandler']"
        /// <summary>
        /// Subscribes through the shared implementor to the mute field. Subscribing to MuteClicked
        /// alone installs the Java listener.
        /// </summary>
        public event EventHandler MuteClicked {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnMuteClickedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnMuteClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnPauseClickedHandler']"
        /// <summary>
        /// Pause field on the shared implementor, with the same install-on-first-add and
        /// clear-when-empty rule.
        /// </summary>
        public event EventHandler PauseClicked {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnPauseClickedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnPauseClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnPlayClickedHandler']"
        /// <summary>
        /// Play field on the shared implementor.
        /// </summary>
        public event EventHandler PlayClicked {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnPlayClickedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnPlayClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnProgressChangedHandler']"
        /// <summary>
        /// Subscribers get ProgressChangedEventArgs with Handled already true. They leave it alone
        /// to report handled to Java, or set it to false to report not handled.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnProgressChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnProgressChangedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnStartTrackingTouchHandler']"
        /// <summary>
        /// Start-of-touch subscribers can clear Handled to make the Java callback return false.
        /// </summary>
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnStartTrackingTouchHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnStartTrackingTouchHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnStopTrackingTouchHandler']"
        /// <summary>
        /// End-of-touch subscribers follow the same handled rule through
        /// StopTrackingTouchEventArgs.
        /// </summary>
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnStopTrackingTouchHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnStopTrackingTouchHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUnmuteClickedHandler']"
        /// <summary>
        /// Unmute field on the shared implementor.
        /// </summary>
        public event EventHandler UnmuteClicked {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUnmuteClickedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUnmuteClickedHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUserPressedDisabledFastForwardButtonHandler']"
        /// <summary>
        /// This and the next three events cover the disabled-button callbacks, each with plain
        /// EventArgs and its own handler field on the one implementor.
        /// </summary>
        public event EventHandler UserPressedDisabledFastForwardButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUserPressedDisabledFastForwardButtonHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUserPressedDisabledFastForwardButtonHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUserPressedDisabledPauseButtonHandler']"
        /// <summary>
        /// Disabled-pause field on the shared implementor.
        /// </summary>
        public event EventHandler UserPressedDisabledPauseButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUserPressedDisabledPauseButtonHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUserPressedDisabledPauseButtonHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUserPressedDisabledPlayButtonHandler']"
        /// <summary>
        /// Disabled-play field on the shared implementor.
        /// </summary>
        public event EventHandler UserPressedDisabledPlayButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUserPressedDisabledPlayButtonHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUserPressedDisabledPlayButtonHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUserPressedDisabledRewindButtonHandler']"
        /// <summary>
        /// Disabled-rewind field on the shared implementor.
        /// </summary>
        public event EventHandler UserPressedDisabledRewindButton {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUserPressedDisabledRewindButtonHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUserPressedDisabledRewindButtonHandler -= value);
            }
        } // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/event[@name='OnUserScrubbedHandler']"
        /// <summary>
        /// Last of the fourteen events. Removing it while the other thirteen fields are null clears
        /// the Java listener.
        /// </summary>
        public event EventHandler<UserScrubbedEventArgs> UserScrubbed {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        __CreateIOnPlayerControlsInteractionListenerImplementor,
                        __v => OnPlayerControlsInteractionListener = __v,
                        h => h.OnUserScrubbedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnPlayerControlsInteractionListener, IOnPlayerControlsInteractionListenerImplementor> (
                        ref weak_implementor___SetOnPlayerControlsInteractionListener,
                        IOnPlayerControlsInteractionListenerImplementor.__IsEmpty,
                        __v => OnPlayerControlsInteractionListener = null,
                        h => h.OnUserScrubbedHandler -= value);
            }
        }

        IOnPlayerControlsInteractionListenerImplementor __CreateIOnPlayerControlsInteractionListenerImplementor ()
        {
            // Creates the implementor with this helper as sender. EventHelper calls this only when
            // the weak link holds no live implementor.
            return new IOnPlayerControlsInteractionListenerImplementor (this);
        }
    }
}
