/*
 * Wraps a Java player-listener class as a managed peer and forwards member access over JNI. The
 * constructor builds the Java object from one event listener and three Kotlin function objects.
 * The LastError, PlayerConfig and PlayerEventListener properties read and write Java state through
 * the shared _members lookup table. PlayerEventListener is virtual and registers callback
 * handlers, so Java can reach a managed override of it. The C# events share one implementor
 * tracked by a weak reference. The first subscription creates that implementor and installs it
 * through the PlayerEventListener setter, and removing the last handler sets the listener back to
 * null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Solralor
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/solralor/SolraLorPlayerListener", DoNotGenerateAcw=true)]
    public class SolraLorPlayerListener : global::Com.Solralor.Android.Player.AbstractPlayerListener
    {
        /// <summary>
        /// Cached marshaling delegate for Java calls to getPlayerEventListener. It stays null until
        /// GetGetPlayerEventListenerHandler first runs, and every later call returns the same
        /// instance.
        /// </summary>
        static Delegate? cb_getPlayerEventListener;
        
        /// <summary>
        /// Cached marshaling delegate for Java calls to setPlayerEventListener. It is filled lazily
        /// by its Get…Handler method, in the same way as the getter's cache above.
        /// </summary>
        static Delegate? cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
        /// <summary>
        /// Weak reference to the single implementor that every event below adds handlers to.
        /// EventHelper reads and replaces it by ref. It is null before the first subscription and
        /// is reset to null once the last handler is removed.
        /// </summary>
        WeakReference? weak_implementor___SetPlayerEventListener;

        /// <summary>
        /// Lookup table for the Java class named by the JNI string. Each property call below finds
        /// its Java method here by a "name.signature" key, so those keys must match the Java
        /// declarations exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/solralor/SolraLorPlayerListener", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Solralor.SolraLorPlayerListener));

        /// <summary>
        /// Raw JNI handle of the Java class. It is resolved through _members, and the new modifier
        /// hides the base class's own class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// The runtime compares an instance's peer members with this value. That comparison tells
        /// it whether the object's managed type is exactly this class or a managed subclass, and so
        /// whether a virtual or a nonvirtual Java call is needed.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class that marks the boundary for nonvirtual calls. It is read from the same
        /// _members entry as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed counterpart of ThresholdClass, namely the type registered in _members. It is
        /// used in the same virtual-versus-nonvirtual decision.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this peer takes over the incoming reference or leaves it with the caller. No Java object
        /// is created here.
        /// </summary>
        protected SolraLorPlayerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/constructor[@name='SolraLorPlayerListener' and count(parameter)=4 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
        [Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe SolraLorPlayerListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener? playerEventListener, global::Kotlin.Jvm.Functions.IFunction0? getPlayerConfig, global::Kotlin.Jvm.Functions.IFunction0? onTracksAvailable, global::Kotlin.Jvm.Functions.IFunction1? openPlayerConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime has attached this instance to a Java object
            // before the constructor body runs. Allocating a second Java object in that case would
            // replace the handle and detach the first object.
            if (Handle != IntPtr.Zero)
                return;

            // The finally block runs even if creation throws. This keeps every argument alive
            // until the JNI calls have finished with their handles.
            try {
                // Four slots, one per parameter in the JNI signature. The slot order must match
                // the signature's order: listener, the two Function0 objects, then the Function1
                // object.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null argument becomes IntPtr.Zero, which Java sees as null. A non-null
                // argument must be a Java.Lang.Object; any other implementation of the interface
                // makes this cast throw InvalidCastException before Java is reached.
                __args [0] = new JniArgumentValue ((playerEventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerEventListener).Handle);
                __args [1] = new JniArgumentValue ((getPlayerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getPlayerConfig).Handle);
                __args [2] = new JniArgumentValue ((onTracksAvailable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTracksAvailable).Handle);
                __args [3] = new JniArgumentValue ((openPlayerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) openPlayerConfig).Handle);
                // Passing GetType() instead of this class lets a managed subclass be allocated as
                // its own Java type. The returned reference is a JNI local reference that has not
                // yet been adopted.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", GetType (), __args);
                // The handle is attached before the Java constructor runs. If that constructor
                // calls back into overridable methods, the runtime can then map the Java object to
                // this managed instance. TransferLocalRef makes this peer take over and release
                // the local reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above, with the same four
                // arguments and signature.
                _members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", this, __args);
            } finally {
                // The handles in __args are raw pointers. Without these calls the wrappers could
                // be collected, and their Java references released, while the JNI calls were still
                // using them.
                GC.KeepAlive (playerEventListener);
                GC.KeepAlive (getPlayerConfig);
                GC.KeepAlive (onTracksAvailable);
                GC.KeepAlive (openPlayerConfig);
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/property[@name='LastError']"
        public unsafe global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? LastError {
            // The nonvirtual call always runs this class's Java getLastError, even on a subclass
            // instance.
            [Register ("getLastError", "()Lcom/solralor/android/player/exceptions/SolralorPlayerException;", "")]
            get {
                // GetObject wraps the returned local reference and releases it because of
                // TransferLocalRef. A Java null comes back as a C# null.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastError.()Lcom/solralor/android/player/exceptions/SolralorPlayerException;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Setter counterpart of getLastError. It is also nonvirtual, so a Java subclass
            // override is bypassed.
            [Register ("setLastError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "")]
            set {
                // The try/finally keeps value alive until the JNI call has finished.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast is to Java.Lang.Throwable, the base that Java exception wrappers
                    // share. Null clears the Java field.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLastError.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/property[@name='PlayerConfig']"
        public unsafe global::Com.Solralor.Android.Player.PlayerConfig? PlayerConfig {
            // Same nonvirtual pattern as LastError. The value is whatever Java object
            // getPlayerConfig returns.
            [Register ("getPlayerConfig", "()Lcom/solralor/android/player/PlayerConfig;", "")]
            get {
                // A null Java result maps to null. A non-null result is wrapped, and its local
                // reference is released after wrapping.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlayerConfig.()Lcom/solralor/android/player/PlayerConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes the configuration through Java's setPlayerConfig. Like the getter, it does
            // not dispatch to overrides.
            [Register ("setPlayerConfig", "(Lcom/solralor/android/player/PlayerConfig;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as null. Otherwise the wrapper's handle is
                    // passed directly, with no copy made on the managed side.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPlayerConfig.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
                } finally {
                    // Ensures the wrapper cannot be finalized while Java is still reading its
                    // handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The runtime finds this method by the name in the getter's Register attribute. It uses it
        /// to bind Java's getPlayerEventListener to managed code when a managed subclass overrides
        /// PlayerEventListener.
        /// </summary>
        static Delegate GetGetPlayerEventListenerHandler ()
        {
            if (cb_getPlayerEventListener == null)
                cb_getPlayerEventListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerEventListener);
            return cb_getPlayerEventListener;
        }

        /// <summary>
        /// Entry point Java calls for getPlayerEventListener. DoNotTransfer leaves native__this
        /// owned by the Java caller. Reading the virtual property returns the managed override's
        /// value, and ToLocalJniHandle hands Java a new local reference, or zero for null.
        /// </summary>
        static IntPtr n_GetPlayerEventListener (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Solralor.SolraLorPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PlayerEventListener);
        }

        /// <summary>
        /// Looked up through the setter's Register attribute. It lazily builds and caches the
        /// delegate Java uses to call a managed setPlayerEventListener override.
        /// </summary>
        static Delegate GetSetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler ()
        {
            if (cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == null)
                cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_);
            return cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
        }

        /// <summary>
        /// Entry point Java calls for setPlayerEventListener. Neither incoming reference is taken
        /// over, because both belong to the Java caller for the duration of the call.
        /// </summary>
        static void n_SetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            // Finds the managed peer already mapped to the Java object. This is how a managed
            // subclass override gets control.
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Solralor.SolraLorPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java listener as the managed interface type before it is assigned.
            var value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (native_value, JniHandleOwnership.DoNotTransfer)!;
            // The assignment goes through the virtual property, so an override receives the value.
            // If nothing overrides it, the base setter calls back into Java.
            __this.PlayerEventListener = value;
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/property[@name='PlayerEventListener']/getter"
        // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/property[@name='PlayerEventListener']/setter"
        // Metadata.xml XPath property reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/property[@name='PlayerEventListener']"
        public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener? PlayerEventListener {
            // The third Register argument names the handler method above. That naming is what
            // makes this getter overridable from managed code.
            [Register ("getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;", "GetGetPlayerEventListenerHandler")]
            get {
                // InvokeVirtualObjectMethod checks the peer members. For an instance of exactly
                // this class it makes a virtual Java call. For a managed subclass whose override
                // calls base, it calls nonvirtually so Java does not loop back into the override.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlayerEventListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Every event's add and remove lambda ends up in this setter. The Java listener can
            // therefore be swapped both by direct assignment and by event subscription.
            [Register ("setPlayerEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "GetSetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as a Java null. This is how removing the last event handler
                    // detaches the listener.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Uses the same virtual-or-nonvirtual choice as the getter, so a managed
                    // override calling base stays out of a callback loop.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayerEventListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Factory that each event's add passes to EventHelper. It runs only when no live
        /// implementor is held in weak_implementor___SetPlayerEventListener, and it passes this
        /// instance to the implementor's constructor.
        /// </summary>
        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor __CreateIPlayerEventListenerImplementor ()
        {
            return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor (this);
        }
        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='AppHasPaused']"
        public event EventHandler AppHasPaused {
            // If no live implementor exists, EventHelper creates one with the factory, stores a
            // weak reference to it, and passes it to the PlayerEventListener setter. The handler
            // is then added to AppHasPausedHandler on that implementor.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.AppHasPausedHandler += value);
            }
            // Removes the handler from AppHasPausedHandler. If the implementor then reports
            // __IsEmpty, the listener is set to null and the weak reference is cleared. If no
            // implementor is held, nothing happens.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.AppHasPausedHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='AppHasResumed']"
        public event EventHandler AppHasResumed {
            // Shares its implementor with AppHasPaused. Subscribing to both creates one
            // implementor, calls the setter once, and puts a handler in each of the two handler
            // fields.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.AppHasResumedHandler += value);
            }
            // Removing this handler detaches the listener only when no other event still holds
            // handlers. For example, with AppHasPaused still subscribed, the implementor is not
            // empty and stays installed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.AppHasResumedHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='AppIsDestroyed']"
        public event EventHandler AppIsDestroyed {
            // Adds to AppIsDestroyedHandler. If this is the first subscription of any event here,
            // it also installs the implementor as the Java-side listener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.AppIsDestroyedHandler += value);
            }
            // If this was the only handler on the implementor, removing it sets
            // PlayerEventListener to null. A later add then builds a fresh implementor.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.AppIsDestroyedHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='GeoLocationPermissionResultSuccess']"
        public event EventHandler GeoLocationPermissionResultSuccess {
            // The handler field is named with an On prefix,
            // OnGeoLocationPermissionResultSuccessHandler, unlike the App… events. Its lifecycle
            // is the same.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.OnGeoLocationPermissionResultSuccessHandler += value);
            }
            // Removes the handler from OnGeoLocationPermissionResultSuccessHandler, and detaches
            // the shared listener once __IsEmpty is true.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.OnGeoLocationPermissionResultSuccessHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='PlayerError']"
        public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerErrorEventArgs> PlayerError {
            // Typed with PlayerErrorEventArgs rather than plain EventArgs. Only the handler field
            // differs; the implementor and setter path are the same.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.OnPlayerErrorHandler += value);
            }
            // Takes the handler off OnPlayerErrorHandler. Removing a handler that was never added
            // leaves the implementor unchanged, apart from the __IsEmpty check.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.OnPlayerErrorHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='PlayerEvent']"
        public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEventEventArgs> PlayerEvent {
            // Carries PlayerEventEventArgs. Subscription adds to OnPlayerEventHandler on the
            // shared implementor and creates that implementor first if needed.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.OnPlayerEventHandler += value);
            }
            // The unset lambda ignores the implementor it is given and always assigns null, so the
            // Java side loses its listener entirely.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.OnPlayerEventHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='PlayerID3MarkerEvent']"
        public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerID3MarkerEventEventArgs> PlayerID3MarkerEvent {
            // Carries PlayerID3MarkerEventEventArgs and uses OnPlayerID3MarkerEventHandler on the
            // same shared implementor.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.OnPlayerID3MarkerEventHandler += value);
            }
            // When this was the last handler of any event, the weak reference is cleared here, so
            // the next add goes through the factory again.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.OnPlayerID3MarkerEventHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='Time']"
        public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TimeEventArgs> Time {
            // Carries TimeEventArgs. Its handlers are added to OnTimeHandler, and the implementor
            // is created only if none is alive.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.OnTimeHandler += value);
            }
            // Removes the handler from OnTimeHandler. Other events' handlers keep the implementor
            // installed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.OnTimeHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedDisabledFastForwardButton']"
        public event EventHandler UserPressedDisabledFastForwardButton {
            // Adds to UserPressedDisabledFastForwardButtonHandler. A plain EventHandler is used,
            // so no event data is passed.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedDisabledFastForwardButtonHandler += value);
            }
            // Unsubscribes from UserPressedDisabledFastForwardButtonHandler, and detaches the
            // shared listener only when the implementor has become empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedDisabledFastForwardButtonHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedDisabledPauseButton']"
        public event EventHandler UserPressedDisabledPauseButton {
            // Adds to UserPressedDisabledPauseButtonHandler, installing the implementor through
            // the setter if this is the first subscription.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedDisabledPauseButtonHandler += value);
            }
            // Removes the handler from UserPressedDisabledPauseButtonHandler, and checks __IsEmpty
            // afterwards to decide whether to set the listener to null.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedDisabledPauseButtonHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedDisabledPlayButton']"
        public event EventHandler UserPressedDisabledPlayButton {
            // Subscribes through UserPressedDisabledPlayButtonHandler on the shared implementor.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedDisabledPlayButtonHandler += value);
            }
            // Removes the handler from UserPressedDisabledPlayButtonHandler. Removing the last
            // handler sets the Java listener to null.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedDisabledPlayButtonHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedDisabledRewindButton']"
        public event EventHandler UserPressedDisabledRewindButton {
            // Uses UserPressedDisabledRewindButtonHandler. Subscribing here reuses any implementor
            // the other events already created.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedDisabledRewindButtonHandler += value);
            }
            // Takes the handler off UserPressedDisabledRewindButtonHandler, with the same empty
            // check as every remove in this class.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedDisabledRewindButtonHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedGoToLive']"
        public event EventHandler UserPressedGoToLive {
            // Adds to UserPressedGoToLiveHandler. Assigning PlayerEventListener directly
            // afterwards sends a different object through the same setter this path uses.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedGoToLiveHandler += value);
            }
            // Removes the handler from UserPressedGoToLiveHandler. If no live implementor is held,
            // EventHelper returns without calling the setter.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedGoToLiveHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedMute']"
        public event EventHandler UserPressedMute {
            // Adds to UserPressedMuteHandler on the shared implementor.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedMuteHandler += value);
            }
            // Removes the handler from UserPressedMuteHandler, and detaches the listener if this
            // leaves the implementor empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedMuteHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedPause']"
        public event EventHandler UserPressedPause {
            // Adds to UserPressedPauseHandler. This is distinct from
            // UserPressedDisabledPauseButton, which uses its own field.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedPauseHandler += value);
            }
            // Removes the handler from UserPressedPauseHandler. Handlers on other fields keep the
            // listener installed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedPauseHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedPlay']"
        public event EventHandler UserPressedPlay {
            // Adds to UserPressedPlayHandler, creating and installing the implementor if no
            // subscription exists yet.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedPlayHandler += value);
            }
            // Removes the handler from UserPressedPlayHandler, then applies the shared __IsEmpty
            // check.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedPlayHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedStop']"
        public event EventHandler UserPressedStop {
            // Adds to UserPressedStopHandler on the single implementor used by all these events.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedStopHandler += value);
            }
            // Removes the handler from UserPressedStopHandler. An empty implementor sets the
            // listener to null and clears the weak reference.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedStopHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedTryAgain']"
        public event EventHandler UserPressedTryAgain {
            // Adds to UserPressedTryAgainHandler, installing the implementor first if necessary.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedTryAgainHandler += value);
            }
            // Removes the handler from UserPressedTryAgainHandler, with the same detach-when-empty
            // rule.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedTryAgainHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserPressedUnmute']"
        public event EventHandler UserPressedUnmute {
            // Adds to UserPressedUnmuteHandler, the counterpart of UserPressedMuteHandler, on the
            // same implementor.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserPressedUnmuteHandler += value);
            }
            // Removes the handler from UserPressedUnmuteHandler, and detaches the listener only
            // once nothing remains subscribed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserPressedUnmuteHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.solralor']/class[@name='SolraLorPlayerListener']/event[@name='UserScrubbedTo']"
        public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.UserScrubbedToEventArgs> UserScrubbedTo {
            // Carries UserScrubbedToEventArgs and adds to UserScrubbedToHandler through the same
            // implementor and setter path.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        __v => PlayerEventListener = __v,
                        __h => __h.UserScrubbedToHandler += value);
            }
            // Removes the handler from UserScrubbedToHandler. If this was the final handler, the
            // listener goes null until the next subscription recreates it.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor>(
                        ref weak_implementor___SetPlayerEventListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => PlayerEventListener = null,
                        __h => __h.UserScrubbedToHandler -= value);
            }
        }
    }
}
