/*
 * Exposes a Java Android activity to managed code by forwarding each member over JNI to the Java
 * class registered as SportsActivity. Calls run both ways. A managed call such as OnPlayClicked
 * runs the Java method through the shared _members table. Each n_ static callback is what Java
 * reaches when it invokes that method on an object of a managed subclass, and it forwards to the
 * managed virtual. The Get...Handler methods build and cache those callbacks for registration,
 * while the static GetIntent overloads ask Java for launch Intents.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsActivity']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsActivity", DoNotGenerateAcw=true)]
    public class SportsActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener {
        
        /// <summary>
        /// JNI class reference for the Java SportsActivity, read from _members; marked new so it
        /// hides the base activity's reference instead of reusing it.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's member table so that inherited Java.Lang.Object plumbing resolves
        /// methods on SportsActivity rather than on the base activity.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// maps, which the base runtime compares against an instance's actual type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor that wraps an existing Java object handle; transfer says whether
        /// this wrapper takes over that reference, and no new Java object is created.
        /// </summary>
        protected SportsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Mirrors the Java constant MATCHES_PAGE. As a C# const, its value 0 is compiled into
        /// callers, so it has to stay equal to the Java value.
        /// </summary>
        [global::Android.Runtime.Register ("MATCHES_PAGE")]
        public const int MatchesPage = (int) 0;

        /// <summary>
        /// Mirrors VIDEOS_PAGE with value 1, under the same rule of matching the Java constant.
        /// </summary>
        [global::Android.Runtime.Register ("VIDEOS_PAGE")]
        public const int VideosPage = (int) 1;

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SportsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor received IntPtr.Zero, so normally no handle exists yet; the
            // early return prevents creating a second Java object if one is already attached.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // StartCreateInstance allocates an object of the Java class that matches
                // GetType(), so a managed subclass gets its own generated Java type rather than
                // plain SportsActivity.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The wrapper adopts the returned local reference here, before the constructor
                // runs, because FinishCreateInstance needs this instance's handle to call into
                // Java.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			// Runs the no-argument Java constructor on the object that was just allocated;
    			// swapping this with SetHandle would leave the call without a handle.
    			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getAnalyticsTrackState native registration; it stays null until
        /// first requested.
        /// </summary>
        static Delegate cb_getAnalyticsTrackState;
        /// <summary>
        /// Named in the getter's Register attribute, so the runtime calls it when binding the Java
        /// method to managed code; the delegate is built once and then reused.
        /// </summary>
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            // CreateDelegate wraps the static callback so that a managed exception thrown inside
            // it is handled by the runtime rather than unwinding through Java frames.
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Entry point Java calls with its JNI environment and the object's handle. It resolves the
        /// managed peer, reads the property virtually so a managed override answers, and hands back
        /// a local reference.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the handle belongs to the JNI caller, so the wrapper must neither
            // take it over nor release it.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives a fresh local reference to the result, which it owns once the call
            // returns.
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
        }

        /// <summary>
        /// Base-class override that fetches the tracking state from the Java getter.
        /// </summary>
        protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
            [global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")] get {
                // The invocation yields a local reference; TransferLocalRef lets the wrapper take
                // ownership, so the reference is released with the wrapper rather than leaked.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback for getViewModelClass, built on first use in the same way as the one
        /// above.
        /// </summary>
        static Delegate cb_getViewModelClass;
        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Java-to-managed path for getViewModelClass. It reads ViewModelClass on the managed peer,
        /// so a managed override supplies the class Java sees.
        /// </summary>
        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
        }

        /// <summary>
        /// Returns the java.lang.Class object produced by the Java getter, wrapped and owned by the
        /// returned managed object.
        /// </summary>
        protected override unsafe global::Java.Lang.Class ViewModelClass {
            [global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")] get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback for fullScreenRequested; it is null until the runtime first asks for it.
        /// </summary>
        static Delegate cb_fullScreenRequested;
        static Delegate GetFullScreenRequestedHandler ()
        {
            if (cb_fullScreenRequested == null)
                cb_fullScreenRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FullScreenRequested);
            return cb_fullScreenRequested;
        }

        /// <summary>
        /// Java calls this when fullScreenRequested runs on an instance of a managed subclass. It
        /// forwards to the managed virtual, so an override there takes effect.
        /// </summary>
        static void n_FullScreenRequested (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FullScreenRequested ();
        }

        [global::Android.Runtime.Register ("fullScreenRequested", "()V", "GetFullScreenRequestedHandler")]
        public virtual unsafe void FullScreenRequested ()
        {
            // Invoking through _members keeps a managed override that calls base from re-entering
            // itself, because the runtime calls the Java method non-virtually when the instance's
            // type is a subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("fullScreenRequested.()V", this, null);
        }

        /// <summary>
        /// Static helper that asks the Java static getIntent for an Intent built from context; a
        /// null context is sent as a null Java reference.
        /// </summary>
        [global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
        public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context)
        {
            const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";

            try {
                // A single JNI argument slot on the stack, valid only for the duration of this
                // call, which is all the invocation needs.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The Intent wrapper adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Overload that also passes an id string and a player data type to the Java getIntent.
        /// </summary>
        [global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Landroid/content/Intent;", "")]
        public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context, string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType)
        {
            const string __id = "getIntent.(Landroid/content/Context;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Landroid/content/Intent;";

            // id becomes a new JNI local string reference before the try block, so the finally
            // block can always release it.
            IntPtr native_id = JNIEnv.NewString (id);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_id);
                // A null playerDataType is passed as a null Java reference, just as context is.
                __args [2] = new JniArgumentValue ((playerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
                var __r = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary string reference whether the call returned or threw. On a
                // normal return the Intent has already been wrapped, so only the argument string
                // is dropped.
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        static Delegate cb_onBannerClicked;
        static Delegate GetOnBannerClickedHandler ()
        {
            if (cb_onBannerClicked == null)
                cb_onBannerClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBannerClicked);
            return cb_onBannerClicked;
        }

        /// <summary>
        /// Java-to-managed path for onBannerClicked. It resolves the peer without owning its handle
        /// and calls the managed virtual.
        /// </summary>
        static void n_OnBannerClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnBannerClicked ();
        }

        [global::Android.Runtime.Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler")]
        public virtual unsafe void OnBannerClicked ()
        {
            // Without a managed override, the click is handled entirely by the Java
            // implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onBannerClicked.()V", this, null);
        }

        static Delegate cb_onFullScreenStateChangeRequested_Z;
        static Delegate GetOnFullScreenStateChangeRequested_ZHandler ()
        {
            if (cb_onFullScreenStateChangeRequested_Z == null)
                cb_onFullScreenStateChangeRequested_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFullScreenStateChangeRequested_Z);
            return cb_onFullScreenStateChangeRequested_Z;
        }

        /// <summary>
        /// The Java boolean arrives already marshaled as a C# bool and is passed on unchanged.
        /// </summary>
        static void n_OnFullScreenStateChangeRequested_Z (IntPtr jnienv, IntPtr native__this, bool fullScreen)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnFullScreenStateChangeRequested (fullScreen);
        }

        [global::Android.Runtime.Register ("onFullScreenStateChangeRequested", "(Z)V", "GetOnFullScreenStateChangeRequested_ZHandler")]
        public virtual unsafe void OnFullScreenStateChangeRequested (bool fullScreen)
        {
            // fullScreen is packed as one JNI boolean to match the (Z)V signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (fullScreen);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onFullScreenStateChangeRequested.(Z)V", this, __args);
        }

        static Delegate cb_onInfoClicked;
        static Delegate GetOnInfoClickedHandler ()
        {
            if (cb_onInfoClicked == null)
                cb_onInfoClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInfoClicked);
            return cb_onInfoClicked;
        }

        /// <summary>
        /// Forwards Java's onInfoClicked to the managed virtual, following the same pattern as the
        /// other no-argument callbacks.
        /// </summary>
        static void n_OnInfoClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoClicked ();
        }

        [global::Android.Runtime.Register ("onInfoClicked", "()V", "GetOnInfoClickedHandler")]
        public virtual unsafe void OnInfoClicked ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onInfoClicked.()V", this, null);
        }

        static Delegate cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_;
        static Delegate GetOnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_Handler ()
        {
            if (cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ == null)
                cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_);
            return cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_;
        }

        /// <summary>
        /// native_match is the Java argument's handle. It is wrapped as UiMatch without taking
        /// ownership, in the same way as the activity handle.
        /// </summary>
        static void n_OnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ (IntPtr jnienv, IntPtr native__this, IntPtr native_match)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch> (native_match, JniHandleOwnership.DoNotTransfer);
            __this.OnLiveMatchClicked (p0);
        }

        /// <summary>
        /// The JNI signature names the Java class models/Match, while the managed parameter type is
        /// UiMatch; a null match is sent as a null reference.
        /// </summary>
        [global::Android.Runtime.Register ("onLiveMatchClicked", "(Lmobi/valrora/bellelin/pxtvui/models/Match;)V", "GetOnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_Handler")]
        public virtual unsafe void OnLiveMatchClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch match)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((match == null) ? IntPtr.Zero : match.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onLiveMatchClicked.(Lmobi/valrora/bellelin/pxtvui/models/Match;)V", this, __args);
        }

        static Delegate cb_onPauseClicked;
        static Delegate GetOnPauseClickedHandler ()
        {
            if (cb_onPauseClicked == null)
                cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPauseClicked);
            return cb_onPauseClicked;
        }

        /// <summary>
        /// Java-to-managed path for onPauseClicked, one of the player-control callbacks.
        /// </summary>
        static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPauseClicked ();
        }

        [global::Android.Runtime.Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler")]
        public virtual unsafe void OnPauseClicked ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPauseClicked.()V", this, null);
        }

        static Delegate cb_onPlayClicked;
        static Delegate GetOnPlayClickedHandler ()
        {
            if (cb_onPlayClicked == null)
                cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayClicked);
            return cb_onPlayClicked;
        }

        /// <summary>
        /// Java-to-managed path for onPlayClicked; it mirrors the pause callback.
        /// </summary>
        static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayClicked ();
        }

        [global::Android.Runtime.Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler")]
        public virtual unsafe void OnPlayClicked ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPlayClicked.()V", this, null);
        }

        static Delegate cb_onScrubbingStarted;
        static Delegate GetOnScrubbingStartedHandler ()
        {
            if (cb_onScrubbingStarted == null)
                cb_onScrubbingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStarted);
            return cb_onScrubbingStarted;
        }

        /// <summary>
        /// Forwards onScrubbingStarted from Java to the managed virtual.
        /// </summary>
        static void n_OnScrubbingStarted (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnScrubbingStarted ();
        }

        [global::Android.Runtime.Register ("onScrubbingStarted", "()V", "GetOnScrubbingStartedHandler")]
        public virtual unsafe void OnScrubbingStarted ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onScrubbingStarted.()V", this, null);
        }

        static Delegate cb_onScrubbingStopped;
        static Delegate GetOnScrubbingStoppedHandler ()
        {
            if (cb_onScrubbingStopped == null)
                cb_onScrubbingStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStopped);
            return cb_onScrubbingStopped;
        }

        /// <summary>
        /// Forwards onScrubbingStopped, the counterpart of the scrubbing-start callback.
        /// </summary>
        static void n_OnScrubbingStopped (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnScrubbingStopped ();
        }

        [global::Android.Runtime.Register ("onScrubbingStopped", "()V", "GetOnScrubbingStoppedHandler")]
        public virtual unsafe void OnScrubbingStopped ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onScrubbingStopped.()V", this, null);
        }

        static Delegate cb_onVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_;
        static Delegate GetOnVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_Handler ()
        {
            if (cb_onVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_ == null)
                cb_onVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_);
            return cb_onVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_;
        }

        /// <summary>
        /// Wraps the Java Video argument as UiVideo without owning its reference, then passes it to
        /// the managed handler.
        /// </summary>
        static void n_OnVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_ (IntPtr jnienv, IntPtr native__this, IntPtr native_video)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo> (native_video, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoClicked (p0);
        }

        /// <summary>
        /// The signature names models/Video; video is sent as its handle, or as a null reference
        /// when it is null.
        /// </summary>
        [global::Android.Runtime.Register ("onVideoClicked", "(Lmobi/valrora/bellelin/pxtvui/models/Video;)V", "GetOnVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_Handler")]
        public virtual unsafe void OnVideoClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo video)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((video == null) ? IntPtr.Zero : video.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoClicked.(Lmobi/valrora/bellelin/pxtvui/models/Video;)V", this, __args);
        }

        static Delegate cb_orientationChanged_I;
        static Delegate GetOrientationChanged_IHandler ()
        {
            if (cb_orientationChanged_I == null)
                cb_orientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OrientationChanged_I);
            return cb_orientationChanged_I;
        }

        /// <summary>
        /// orientation arrives as a raw JNI int and is forwarded unchanged; this class gives the
        /// value no meaning of its own.
        /// </summary>
        static void n_OrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OrientationChanged (orientation);
        }

        [global::Android.Runtime.Register ("orientationChanged", "(I)V", "GetOrientationChanged_IHandler")]
        public virtual unsafe void OrientationChanged (int orientation)
        {
            // Packs the int as the single argument required by the (I)V signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (orientation);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("orientationChanged.(I)V", this, __args);
        }

        static Delegate cb_smallScreenRequested;
        static Delegate GetSmallScreenRequestedHandler ()
        {
            if (cb_smallScreenRequested == null)
                cb_smallScreenRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmallScreenRequested);
            return cb_smallScreenRequested;
        }

        /// <summary>
        /// Counterpart to n_FullScreenRequested for smallScreenRequested.
        /// </summary>
        static void n_SmallScreenRequested (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SmallScreenRequested ();
        }

        [global::Android.Runtime.Register ("smallScreenRequested", "()V", "GetSmallScreenRequestedHandler")]
        public virtual unsafe void SmallScreenRequested ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("smallScreenRequested.()V", this, null);
        }

        /// <summary>
        /// Static member table that every accessor and invocation above goes through, keyed by the
        /// Java class name and this managed type. Because it is static, the Java class lookup is
        /// shared by all instances.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsActivity", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsActivity));
    }
}
