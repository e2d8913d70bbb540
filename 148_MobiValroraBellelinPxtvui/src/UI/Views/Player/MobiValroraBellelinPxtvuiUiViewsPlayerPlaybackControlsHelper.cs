/*
 * Exposes a Java playback-controls object to C# by forwarding each call across JNI to the Java
 * class registered under the same path. The static _members field holds that Java class together
 * with this managed type, and every constructor, property accessor and method below uses it to
 * look up the Java member by name and signature. The constructor must run first: it creates the
 * Java instance and attaches its handle, and every later call passes that handle as the receiver.
 * Reads and writes keep no managed copy of any state, so each property access makes a fresh call
 * into Java.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Com.Solralor.Android.Player;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player;
using System;
using System.Collections.Generic;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper", DoNotGenerateAcw = true)]
    public sealed class PlaybackControlsHelper : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='ANIMATION_DELAY']"
        [Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("ANIMATION_DELAY")]
        public const long AnimationDelay = 5000L;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='ANIMATION_DURATION']"
        [Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("ANIMATION_DURATION")]
        public const long AnimationDuration = 200L;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='THUMB_LABEL_THRESHOLD_MAX']"
        [Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("THUMB_LABEL_THRESHOLD_MAX")]
        public const float ThumbLabelThresholdMax = (float)0.93;

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/field[@name='THUMB_LABEL_THRESHOLD_MIN']"
        [Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("THUMB_LABEL_THRESHOLD_MIN")]
        public const float ThumbLabelThresholdMin = (float)0.07;

        /// <summary>
        /// Raw JNI class handle of the Java type, taken from the shared _members lookup; `new`
        /// hides the base class's member of the same name, so code inside this assembly gets this
        /// class rather than the base's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                // Reads the handle through _members each time instead of storing it, so it always
                // matches the class that method lookups use.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }


        /// <summary>
        /// Hands the runtime the shared member table for this type; hidden from the debugger and
        /// IntelliSense because callers never use it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Returns the static instance, so every wrapper of this class shares one member
                // table and its method lookups.
                return _members;
            }
        }

        /// <summary>
        /// The Java class handle the base object compares against when deciding how to treat a
        /// call, kept identical to class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Same source as class_ref, so the two handles cannot drift apart.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; both must describe this same type for the base
        /// class's comparisons to agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // ManagedPeerType is the typeof(PlaybackControlsHelper) passed when _members was
                // built.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java instance that already exists; transfer tells the base class whether this
        /// wrapper now owns the passed reference or must leave it with the caller. It is internal,
        /// so C# code outside this assembly can only create instances through the public
        /// constructor.
        /// </summary>
        internal PlaybackControlsHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The JNI type name must match the Java class exactly; if it does not, the first member
        /// lookup fails at run time rather than at build time. The field is static, so it is built
        /// once and shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper", typeof(PlaybackControlsHelper));


        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/constructor[@name='PlaybackControlsHelper' and count(parameter)=6 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout'] and parameter[2][@type='com.solralor.android.player.PlayerView'] and parameter[3][@type='android.widget.ImageView'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
        [Register(".ctor", "(Landroidx/constraintlayout/widget/ConstraintLayout;Lcom/solralor/android/player/PlayerView;Landroid/widget/ImageView;ZZZ)V", "")]
        public unsafe PlaybackControlsHelper(global::AndroidX.ConstraintLayout.Widget.ConstraintLayout rootLayout, global::Com.Solralor.Android.Player.PlayerView playerView, global::Android.Widget.ImageView thumbnail, bool supportsPlayPause, bool supportsFastForward, bool supportsRewind) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java instance is already attached to this wrapper, so
            // building a second one would leave the first unused; the constructor returns without
            // calling Java.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally only keeps the three object arguments alive; if creation throws, the
            // exception still reaches the caller.
            try
            {
                // Six argument slots in the same order as the constructor's JNI signature;
                // stackalloc keeps them on the stack, so they live only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // A null C# argument becomes IntPtr.Zero, which Java receives as null; whether the
                // Java constructor accepts null is up to that constructor.
                __args[0] = new JniArgumentValue((rootLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rootLayout).Handle);
                __args[1] = new JniArgumentValue((playerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)playerView).Handle);
                __args[2] = new JniArgumentValue((thumbnail == null) ? IntPtr.Zero : ((global::Java.Lang.Object)thumbnail).Handle);
                // The three booleans are passed as JNI Z values in signature order: play/pause
                // first, then fast-forward, then rewind.
                __args[3] = new JniArgumentValue(supportsPlayPause);
                __args[4] = new JniArgumentValue(supportsFastForward);
                __args[5] = new JniArgumentValue(supportsRewind);
                // Starts creating a Java instance for this signature; GetType() tells the runtime
                // which managed type is asking.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroidx/constraintlayout/widget/ConstraintLayout;Lcom/solralor/android/player/PlayerView;Landroid/widget/ImageView;ZZZ)V", GetType(), __args);
                // The handle must be attached before construction finishes, so the Java object and
                // this wrapper are linked from the first moment Java code can see them.
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // create call.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes creation with the same signature and arguments; a signature that
                // differs from the Start call would target a different constructor.
                _members.InstanceMethods.FinishCreateInstance("(Landroidx/constraintlayout/widget/ConstraintLayout;Lcom/solralor/android/player/PlayerView;Landroid/widget/ImageView;ZZZ)V", this, __args);
            }
            finally
            {
                // Keeps the wrapper objects reachable until the JNI call has returned. Otherwise
                // they could be collected and their references released while their raw handles
                // are still being used.
                global::System.GC.KeepAlive(rootLayout);
                global::System.GC.KeepAlive(playerView);
                global::System.GC.KeepAlive(thumbnail);
            }
        }

        /// <summary>
        /// Read and written in the Java object; the getter and setter each make one JNI call and
        /// keep nothing on the managed side.
        /// </summary>
        public unsafe bool EnableFastForward
        {
            [Register("getEnableFastForward", "()Z", "")]
            get
            {
                // A null argument pointer means a no-argument Java call; the string key is the
                // method name followed by its JNI signature, and ()Z means no parameters returning
                // boolean.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnableFastForward.()Z", this, null);
            }

            [Register("setEnableFastForward", "(Z)V", "")]
            set
            {
                // The setter packs the single value into one argument slot matching the (Z)V
                // signature: one boolean in, no result.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnableFastForward.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Same get/set pattern as EnableFastForward, bound to the Java getEnableGoToLive and
        /// setEnableGoToLive methods.
        /// </summary>
        public unsafe bool EnableGoToLive
        {
            [Register("getEnableGoToLive", "()Z", "")]
            get
            {
                // A new value written in Java by other code shows up here on the next read,
                // because nothing is cached.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnableGoToLive.()Z", this, null);
            }

            [Register("setEnableGoToLive", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnableGoToLive.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag held on the Java side; the getter and setter each make one JNI round trip.
        /// </summary>
        public unsafe bool EnablePlayContentPermission
        {
            [Register("getEnablePlayContentPermission", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnablePlayContentPermission.()Z", this, null);
            }

            [Register("setEnablePlayContentPermission", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnablePlayContentPermission.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag read and written through the Java getEnablePlayPause and setEnablePlayPause
        /// methods; the constructor's supportsPlayPause is a separate argument, not this property.
        /// </summary>
        public unsafe bool EnablePlayPause
        {
            [Register("getEnablePlayPause", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnablePlayPause.()Z", this, null);
            }

            [Register("setEnablePlayPause", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnablePlayPause.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag held in the Java object, read and written with the same one-argument
        /// pattern as the other Enable properties.
        /// </summary>
        public unsafe bool EnableRewind
        {
            [Register("getEnableRewind", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnableRewind.()Z", this, null);
            }

            [Register("setEnableRewind", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnableRewind.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag read and written in Java; each access is a separate JNI call, so two reads
        /// in a row can differ if Java code changes it in between.
        /// </summary>
        public unsafe bool EnableScrubbing
        {
            [Register("getEnableScrubbing", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnableScrubbing.()Z", this, null);
            }

            [Register("setEnableScrubbing", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnableScrubbing.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only: only the Java isLoadingVisible getter is bound, so the value can only change
        /// through methods such as ShowLoadingIndicator and HideLoadingIndicator.
        /// </summary>
        public unsafe bool IsLoadingVisible
        {
            [Register("isLoadingVisible", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLoadingVisible.()Z", this, null);
            }
        }

        /// <summary>
        /// Exposes a Java java.util.List of views as an IList of View; the getter and setter
        /// convert between the two forms on each access.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> OtherFullscreenViews
        {
            [Register("getOtherFullscreenViews", "()Ljava/util/List;", "")]
            get
            {
                // TransferLocalRef passes the local reference returned by the call to the list
                // wrapper, so this getter does not release it itself.
                return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOtherFullscreenViews.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setOtherFullscreenViews", "(Ljava/util/List;)V", "")]
            set
            {
                // Builds a Java list reference from the managed list before the call, because JNI
                // methods can only take Java objects.
                var __v0 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(__v0);
                    // The Java setter receives the converted list reference, not the managed
                    // object.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOtherFullscreenViews.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    // The local reference was created only for this call, so it is deleted even if
                    // the call throws; local references are limited per JNI frame and must not
                    // pile up across repeated sets.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v0);
                    // Keeps the managed list reachable until the converted reference is no longer
                    // in use.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Named Radio on the C# side, while the Java getter is isRadio; the setter is setRadio.
        /// </summary>
        public unsafe bool Radio
        {
            [Register("isRadio", "()Z", "")]
            get
            {
                // Plain boolean read from the Java object with no arguments.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isRadio.()Z", this, null);
            }

            [Register("setRadio", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRadio.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only; returns the root layout from the Java object through getRootLayout, with no
        /// setter bound.
        /// </summary>
        public unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootLayout
        {
            [Register("getRootLayout", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get
            {
                // GetObject returns a managed wrapper for the returned Java handle, taking over
                // the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRootLayout.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean flag stored in the Java object and read or written with one JNI call per access.
        /// </summary>
        public unsafe bool ShouldShowControlsOnClick
        {
            [Register("getShouldShowControlsOnClick", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowControlsOnClick.()Z", this, null);
            }

            [Register("setShouldShowControlsOnClick", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowControlsOnClick.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag on the Java side; distinct from EnableGoToLive, with its own getter and
        /// setter pair.
        /// </summary>
        public unsafe bool SupportsGoToLive
        {
            [Register("getSupportsGoToLive", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSupportsGoToLive.()Z", this, null);
            }

            [Register("setSupportsGoToLive", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSupportsGoToLive.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// A Java int (signature I), so values are limited to the 32-bit signed range on both
        /// sides.
        /// </summary>
        public unsafe int TotalTime
        {
            [Register("getTotalTime", "()I", "")]
            get
            {
                // InvokeNonvirtualInt32Method returns the Java int unchanged as a C# int.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getTotalTime.()I", this, null);
            }

            [Register("setTotalTime", "(I)V", "")]
            set
            {
                // The C# int is passed as a JNI int without conversion.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTotalTime.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Boolean flag read and written in Java; like the other properties, nothing is kept in the
        /// managed wrapper.
        /// </summary>
        public unsafe bool UserIsScrubbingOverLivePosition
        {
            [Register("getUserIsScrubbingOverLivePosition", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getUserIsScrubbingOverLivePosition.()Z", this, null);
            }

            [Register("setUserIsScrubbingOverLivePosition", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUserIsScrubbingOverLivePosition.(Z)V", this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='calculateThumbTextRelativePosition' and count(parameter)=2 and parameter[1][@type='android.widget.SeekBar'] and parameter[2][@type='int']]"
        [Register("calculateThumbTextRelativePosition", "(Landroid/widget/SeekBar;I)F", "")]
        public unsafe float CalculateThumbTextRelativePosition(global::Android.Widget.SeekBar seekBar, int progress)
        {
            // The finally only exists to keep seekBar alive; no Java-side cleanup happens here.
            try
            {
                // Two slots in signature order: the SeekBar reference first, then the int
                // progress.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null seekBar is passed to Java as null; what the Java method then returns or
                // throws is decided in Java.
                __args[0] = new JniArgumentValue((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object)seekBar).Handle);
                __args[1] = new JniArgumentValue(progress);
                // The float result comes straight back from Java with no managed-side calculation;
                // the signature ends in F, so it is a 32-bit float.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod("calculateThumbTextRelativePosition.(Landroid/widget/SeekBar;I)F", this, __args);
            }
            finally
            {
                // Keeps the SeekBar wrapper reachable until the call returns, so its handle stays
                // valid while Java uses it.
                global::System.GC.KeepAlive(seekBar);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='cancelHideControlsAfterDelay']"
        [Register("cancelHideControlsAfterDelay", "()V", "")]
        public unsafe void CancelHideControlsAfterDelay()
        {
            // No arguments and no result; the Java method does all the work on the existing
            // instance.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("cancelHideControlsAfterDelay.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='configureMuteButtonState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
        [Register("configureMuteButtonState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "")]
        public unsafe void ConfigureMuteButtonState(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState playerVolumeState)
        {
            // try/finally only guards the lifetime of the argument wrapper.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null state is passed to Java as null; the Java method decides how to handle
                // it.
                __args[0] = new JniArgumentValue((playerVolumeState == null) ? IntPtr.Zero : ((global::Java.Lang.Object)playerVolumeState).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("configureMuteButtonState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", this, __args);
            }
            finally
            {
                // Keeps the argument wrapper reachable until Java has returned.
                global::System.GC.KeepAlive(playerVolumeState);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='disableControls']"
        [Register("disableControls", "()V", "")]
        public unsafe void DisableControls()
        {
            // No-argument forward to the Java disableControls method; its effect on the Enable
            // properties, if any, is decided in Java.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("disableControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='enableSeekbarHighlightEffect']"
        [Register("enableSeekbarHighlightEffect", "()V", "")]
        public unsafe void EnableSeekbarHighlightEffect()
        {
            // Calls Java with no arguments and returns nothing, so the call leaves no managed
            // state to update.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSeekbarHighlightEffect.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideAllControls']"
        [Register("hideAllControls", "()V", "")]
        public unsafe void HideAllControls()
        {
            // Forwards to Java with no arguments; whether it also cancels a pending delayed hide
            // is decided in Java.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideAllControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideControlsAfterDelay']"
        [Register("hideControlsAfterDelay", "()V", "")]
        public unsafe void HideControlsAfterDelay()
        {
            // Pairs by name with CancelHideControlsAfterDelay; both are plain no-argument
            // forwards, so any timing happens entirely in Java.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideControlsAfterDelay.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideFullscreenViews' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("hideFullscreenViews", "(Z)V", "")]
        public unsafe void HideFullscreenViews(bool animated)
        {
            // One boolean slot; the animated flag is passed to Java unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            // Signature (Z)V: one boolean in, nothing returned.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideFullscreenViews.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideLoadingIndicator']"
        [Register("hideLoadingIndicator", "()V", "")]
        public unsafe void HideLoadingIndicator()
        {
            // No-argument forward; IsLoadingVisible reads the state it affects.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideLoadingIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hidePlaybackControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("hidePlaybackControls", "(Z)V", "")]
        public unsafe void HidePlaybackControls(bool animated)
        {
            // The animated flag is forwarded unchanged in a single boolean slot, the same way as
            // in HideFullscreenViews.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hidePlaybackControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideProgressAndFullScreenControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("hideProgressAndFullScreenControls", "(Z)V", "")]
        public unsafe void HideProgressAndFullScreenControls(bool animated)
        {
            // One boolean slot carrying animated to the Java method of the same name.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideProgressAndFullScreenControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='hideThumbText']"
        [Register("hideThumbText", "()V", "")]
        public unsafe void HideThumbText()
        {
            // No-argument forward to the Java hideThumbText method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideThumbText.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='pausePlayback']"
        [Register("pausePlayback", "()V", "")]
        public unsafe void PausePlayback()
        {
            // Forwards to Java with no arguments; any button-state change that follows is done by
            // the Java code, not by this wrapper.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("pausePlayback.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showFullscreenViews' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("showFullscreenViews", "(Z)V", "")]
        public unsafe void ShowFullscreenViews(bool animated)
        {
            // Packs animated into the single argument slot required by the (Z)V signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showFullscreenViews.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showGoToLiveButton']"
        [Register("showGoToLiveButton", "()V", "")]
        public unsafe void ShowGoToLiveButton()
        {
            // No-argument forward to Java showGoToLiveButton.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showGoToLiveButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showLoadingIndicator']"
        [Register("showLoadingIndicator", "()V", "")]
        public unsafe void ShowLoadingIndicator()
        {
            // Counterpart of HideLoadingIndicator; after this call IsLoadingVisible reads whatever
            // the Java side now reports.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showLoadingIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showLoadingView']"
        [Register("showLoadingView", "()V", "")]
        public unsafe void ShowLoadingView()
        {
            // No-argument forward to the Java showLoadingView method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showLoadingView.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showLoadingViewWithThumbnail']"
        [Register("showLoadingViewWithThumbnail", "()V", "")]
        public unsafe void ShowLoadingViewWithThumbnail()
        {
            // Separate Java method from ShowLoadingView; each of the ShowLoadingView variants
            // binds its own Java method name.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showLoadingViewWithThumbnail.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showLoadingViewWithThumbnailAndProgress']"
        [Register("showLoadingViewWithThumbnailAndProgress", "()V", "")]
        public unsafe void ShowLoadingViewWithThumbnailAndProgress()
        {
            // No-argument forward; the thumbnail and progress parts are handled inside the Java
            // method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showLoadingViewWithThumbnailAndProgress.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showPlaybackControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("showPlaybackControls", "(Z)V", "")]
        public unsafe void ShowPlaybackControls(bool animated)
        {
            // Passes the animated flag as the single JNI boolean argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showPlaybackControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showProgressAndFullScreenControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("showProgressAndFullScreenControls", "(Z)V", "")]
        public unsafe void ShowProgressAndFullScreenControls(bool animated)
        {
            // One boolean slot; mirrors HideProgressAndFullScreenControls with the same (Z)V
            // signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showProgressAndFullScreenControls.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showProgressIndicator']"
        [Register("showProgressIndicator", "()V", "")]
        public unsafe void ShowProgressIndicator()
        {
            // No-argument forward to Java showProgressIndicator.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showProgressIndicator.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbText']"
        [Register("showThumbText", "()V", "")]
        public unsafe void ShowThumbText()
        {
            // Counterpart of HideThumbText; plain no-argument forward.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showThumbText.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbnail']"
        [Register("showThumbnail", "()V", "")]
        public unsafe void ShowThumbnail()
        {
            // No-argument forward to Java showThumbnail.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showThumbnail.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbnailControls']"
        [Register("showThumbnailControls", "()V", "")]
        public unsafe void ShowThumbnailControls()
        {
            // No-argument forward to Java showThumbnailControls.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showThumbnailControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbnailWithProgress']"
        [Register("showThumbnailWithProgress", "()V", "")]
        public unsafe void ShowThumbnailWithProgress()
        {
            // No-argument forward to Java showThumbnailWithProgress.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showThumbnailWithProgress.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='showThumbnailWithoutControls']"
        [Register("showThumbnailWithoutControls", "()V", "")]
        public unsafe void ShowThumbnailWithoutControls()
        {
            // No-argument forward to Java showThumbnailWithoutControls.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("showThumbnailWithoutControls.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='startPlayback']"
        [Register("startPlayback", "()V", "")]
        public unsafe void StartPlayback()
        {
            // Counterpart of PausePlayback; forwards to Java with no arguments.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("startPlayback.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='switchToPauseButton']"
        [Register("switchToPauseButton", "()V", "")]
        public unsafe void SwitchToPauseButton()
        {
            // Only forwards the call; this wrapper does not check whether playback is actually
            // running.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("switchToPauseButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='switchToPlayButton']"
        [Register("switchToPlayButton", "()V", "")]
        public unsafe void SwitchToPlayButton()
        {
            // No-argument forward to Java switchToPlayButton, paired with SwitchToPauseButton.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("switchToPlayButton.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateElapsedTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("updateElapsedTime", "(II)V", "")]
        public unsafe void UpdateElapsedTime(int elapsedTime, int livePosition)
        {
            // Two int slots in signature order (II): elapsedTime first, then livePosition;
            // swapping them would still compile but pass the values to the wrong Java parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(elapsedTime);
            __args[1] = new JniArgumentValue(livePosition);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateElapsedTime.(II)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateFullscreenToggle' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("updateFullscreenToggle", "(Z)V", "")]
        public unsafe void UpdateFullscreenToggle(bool isFullscreen)
        {
            // The isFullscreen flag is passed to Java unchanged as one boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isFullscreen);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFullscreenToggle.(Z)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateSecondaryProgress' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("updateSecondaryProgress", "(I)V", "")]
        public unsafe void UpdateSecondaryProgress(int progress)
        {
            // One int slot; the value is passed as given with no range check on the managed side.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(progress);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateSecondaryProgress.(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlaybackControlsHelper']/method[@name='updateSeekBar' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("updateSeekBar", "(I)V", "")]
        public unsafe void UpdateSeekBar(int progress)
        {
            // One int slot with the same (I)V signature as UpdateSecondaryProgress but bound to
            // the Java updateSeekBar method; no bounds are checked before the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(progress);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateSeekBar.(I)V", this, __args);
        }
    }
}
