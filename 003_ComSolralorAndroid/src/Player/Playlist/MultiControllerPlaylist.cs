/*
 * Defines the Java listener interface for playlist callbacks and two ways to connect it to C#. A
 * wrapper forwards interface calls to an existing Java listener object through method IDs it looks
 * up once and reuses. An implementor turns the same Java callbacks into .NET EventHandler calls
 * that carry small event-argument objects. Each Java callback reaches the wrapper or the
 * implementor through its static n_ method and a delegate created on first use. OnControllerLoad
 * is the exception: it returns a PlayerConfig to Java, so it uses its own delegate type and yields
 * null when no handler is set.
 */
using Android.Content;
using Android.Runtime;
using Com.Solralor.Android.Player;
using Com.Solralor.Android.Player.Exceptions;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player.Playlist
{
    partial class MultiControllerPlaylist
    {
        /// <summary>
        /// Represents the method that will handle the <c>onControllerLoad</c> callback of <see cref="IPlaylistListener"/>.
        /// </summary>
        public delegate PlayerConfig PlaylistOnControllerLoadHandler(PlayerConfig p0, PlayerController p1);

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']"
        [global::Android.Runtime.Register("com/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener", "", "Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker")]
        public interface IPlaylistListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onControllerCreate' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
            [global::Android.Runtime.Register("onControllerCreate", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerCreate_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnControllerCreate(global::Com.Solralor.Android.Player.PlayerController p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onControllerDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
            [global::Android.Runtime.Register("onControllerDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerDestroy_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnControllerDestroy(global::Com.Solralor.Android.Player.PlayerController p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onControllerError' and count(parameter)=3 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.player.exceptions.SolralorPlayerException'] and parameter[3][@type='com.solralor.android.player.PlayerConfig']]"
            [global::Android.Runtime.Register("onControllerError", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/exceptions/SolralorPlayerException;Lcom/solralor/android/player/PlayerConfig;)V", "GetOnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnControllerError(global::Com.Solralor.Android.Player.PlayerController p0, global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p1, global::Com.Solralor.Android.Player.PlayerConfig p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onControllerLoad' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerConfig'] and parameter[2][@type='com.solralor.android.player.PlayerController']]"
            [global::Android.Runtime.Register("onControllerLoad", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerConfig;", "GetOnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            global::Com.Solralor.Android.Player.PlayerConfig OnControllerLoad(global::Com.Solralor.Android.Player.PlayerConfig p0, global::Com.Solralor.Android.Player.PlayerController p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onControllerRelease' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
            [global::Android.Runtime.Register("onControllerRelease", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerRelease_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnControllerRelease(global::Com.Solralor.Android.Player.PlayerController p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onItemChange' and count(parameter)=3 and parameter[1][@type='com.solralor.android.player.PlayerConfig'] and parameter[2][@type='com.solralor.android.player.PlayerController'] and parameter[3][@type='com.solralor.android.player.PlayerController']]"
            [global::Android.Runtime.Register("onItemChange", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V", "GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnItemChange(global::Com.Solralor.Android.Player.PlayerConfig p0, global::Com.Solralor.Android.Player.PlayerController p1, global::Com.Solralor.Android.Player.PlayerController p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']/method[@name='onPlaylistEndReached' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("onPlaylistEndReached", "(Z)V", "GetOnPlaylistEndReached_ZHandler:Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
            void OnPlaylistEndReached(bool p0);
        }

        /// <summary>
        /// Wraps any Java object that implements the listener interface, whatever its class, and
        /// calls its methods from C#. The interface's Register attribute names this type for that
        /// purpose.
        /// </summary>
        [global::Android.Runtime.Register("com/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener", DoNotGenerateAcw = true)]
        internal class IPlaylistListenerInvoker : global::Java.Lang.Object, IPlaylistListener
        {
            /// <summary>
            /// Cache for the interface type. Here it serves only for the class handle and the
            /// managed peer type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener", typeof(IPlaylistListenerInvoker));

            /// <summary>
            /// The interface's class handle, used only by Validate's instance check.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Returns the wrapped object's concrete class rather than the interface's, because the
            /// method IDs are resolved on that concrete class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;

            /// <summary>
            /// Reports the invoker type from the cache above.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped listener. It is created
            /// in the constructor and deleted in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer for a listener handle, under the ownership rule given by
            /// transfer.
            /// </summary>
            public static IPlaylistListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPlaylistListener>(handle, transfer);
            }

            /// <summary>
            /// Makes sure the handle implements the listener interface before any wrapping happens.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // An object that is not a listener throws InvalidCastException. The message
                // includes the object's real Java class name.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.solralor.android.player.playlist.MultiControllerPlaylist.PlaylistListener'.");
                return handle;
            }

            /// <summary>
            /// Releases the class reference and then lets the base dispose release the listener
            /// object.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                // Clearing the field keeps a repeated Dispose from deleting the same global
                // reference again.
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs before the base constructor, so a wrong handle is rejected before the
            /// peer owns it.
            /// </summary>
            public IPlaylistListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // Gets the concrete class as a local reference, which is valid only briefly.
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
                // Keeps a global reference so that method lookups later in the wrapper's life
                // still have a valid class.
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                // Drops the local reference now that the global one holds the class.
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached delegate for onControllerCreate, created on first request.
            /// </summary>
            static Delegate cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerCreate_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerCreate_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Route used when Java calls onControllerCreate on a managed implementation of the
            /// interface. Both references are borrowed.
            /// </summary>
            static void n_OnControllerCreate_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerController>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerCreate(p0);
            }

            /// <summary>
            /// Method ID for onControllerCreate, looked up once per wrapper instance. Zero means it
            /// has not been looked up yet.
            /// </summary>
            IntPtr id_onControllerCreate_Lcom_solralor_android_player_PlayerController_;
            /// <summary>
            /// Calls the wrapped Java listener's onControllerCreate directly through JNI.
            /// </summary>
            public unsafe void OnControllerCreate(PlayerController p0)
            {
                // The lookup happens on first use, against this object's concrete class.
                if (id_onControllerCreate_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
                    id_onControllerCreate_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "onControllerCreate", "(Lcom/solralor/android/player/PlayerController;)V");
                JValue* __args = stackalloc JValue[1];
                // A null controller is sent as a null reference.
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // A void call on the wrapped listener with one argument.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onControllerCreate_Lcom_solralor_android_player_PlayerController_, __args);
            }

            /// <summary>
            /// Cached delegate for onControllerDestroy.
            /// </summary>
            static Delegate cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerDestroy_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerDestroy_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Delivers Java's onControllerDestroy to the managed interface implementation.
            /// </summary>
            static void n_OnControllerDestroy_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerController>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerDestroy(p0);
            }

            /// <summary>
            /// Method ID cache for onControllerDestroy, filled on first call.
            /// </summary>
            IntPtr id_onControllerDestroy_Lcom_solralor_android_player_PlayerController_;
            /// <summary>
            /// Forwards to the wrapped listener's onControllerDestroy.
            /// </summary>
            public unsafe void OnControllerDestroy(PlayerController p0)
            {
                if (id_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
                    id_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "onControllerDestroy", "(Lcom/solralor/android/player/PlayerController;)V");
                JValue* __args = stackalloc JValue[1];
                // Null-safe conversion of the controller argument.
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onControllerDestroy_Lcom_solralor_android_player_PlayerController_, __args);
            }

            /// <summary>
            /// Cached delegate for the three-argument onControllerError.
            /// </summary>
            static Delegate cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_;
            static Delegate GetOnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_Handler()
            {
                if (cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ == null)
                    cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_));
                return cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_;
            }

            /// <summary>
            /// The controller, the error and the config are each wrapped from borrowed references
            /// in parameter order before the managed method runs.
            /// </summary>
            static void n_OnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerController>(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = global::Java.Lang.Object.GetObject<SolralorPlayerException>(native_p1, JniHandleOwnership.DoNotTransfer);
                var p2 = global::Java.Lang.Object.GetObject<PlayerConfig>(native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerError(p0, p1, p2);
            }

            /// <summary>
            /// Method ID for onControllerError, resolved the first time it is needed.
            /// </summary>
            IntPtr id_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_;
            /// <summary>
            /// Passes the controller, the error and the config to the wrapped Java listener.
            /// </summary>
            public unsafe void OnControllerError(PlayerController p0, SolralorPlayerException p1, PlayerConfig p2)
            {
                if (id_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
                    id_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID(class_ref, "onControllerError", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/exceptions/SolralorPlayerException;Lcom/solralor/android/player/PlayerConfig;)V");
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The error goes through Java.Lang.Throwable to reach its handle. A null error is
                // sent as null.
                __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)p1).Handle);
                __args[2] = new JValue(p2 == null ? IntPtr.Zero : p2.Handle);
                // Arguments reach Java in the order controller, error, config.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_, __args);
            }

            /// <summary>
            /// Cached delegate for onControllerLoad, the one callback that returns a reference.
            /// </summary>
            static Delegate cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_OnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// The managed result, or null, is returned to Java as a new local reference.
            /// </summary>
            static IntPtr n_OnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerConfig>(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = global::Java.Lang.Object.GetObject<PlayerController>(native_p1, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.OnControllerLoad(p0, p1));
            }

            /// <summary>
            /// Method ID for onControllerLoad, cached per instance.
            /// </summary>
            IntPtr id_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
            /// <summary>
            /// Calls the wrapped listener and returns the PlayerConfig it chooses.
            /// </summary>
            public unsafe PlayerConfig OnControllerLoad(PlayerConfig p0, PlayerController p1)
            {
                if (id_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
                    id_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "onControllerLoad", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerConfig;");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // Wraps Java's returned config and releases the local reference. A null return
                // stays null.
                return global::Java.Lang.Object.GetObject<PlayerConfig>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_, __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for onControllerRelease.
            /// </summary>
            static Delegate cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerRelease_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerRelease_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Delivers Java's onControllerRelease to the managed implementation.
            /// </summary>
            static void n_OnControllerRelease_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerController>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerRelease(p0);
            }

            /// <summary>
            /// Method ID cache for onControllerRelease.
            /// </summary>
            IntPtr id_onControllerRelease_Lcom_solralor_android_player_PlayerController_;
            /// <summary>
            /// Forwards to the wrapped listener's onControllerRelease.
            /// </summary>
            public unsafe void OnControllerRelease(PlayerController p0)
            {
                if (id_onControllerRelease_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
                    id_onControllerRelease_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "onControllerRelease", "(Lcom/solralor/android/player/PlayerController;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onControllerRelease_Lcom_solralor_android_player_PlayerController_, __args);
            }

            /// <summary>
            /// Cached delegate for the three-argument onItemChange.
            /// </summary>
            static Delegate cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_));
                return cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// The new config and the two controllers are wrapped in the order Java passed them.
            /// </summary>
            static void n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<PlayerConfig>(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = global::Java.Lang.Object.GetObject<PlayerController>(native_p1, JniHandleOwnership.DoNotTransfer);
                var p2 = global::Java.Lang.Object.GetObject<PlayerController>(native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnItemChange(p0, p1, p2);
            }

            /// <summary>
            /// Method ID for onItemChange, looked up on first use.
            /// </summary>
            IntPtr id_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_;
            /// <summary>
            /// Passes the new config, the old controller and the new controller to the wrapped
            /// listener.
            /// </summary>
            public unsafe void OnItemChange(PlayerConfig p0, PlayerController p1, PlayerController p2)
            {
                if (id_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
                    id_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "onItemChange", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V");
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // The third slot is the new controller; a null one is sent as null.
                __args[2] = new JValue(p2 == null ? IntPtr.Zero : p2.Handle);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_, __args);
            }

            /// <summary>
            /// Cached delegate for onPlaylistEndReached.
            /// </summary>
            static Delegate cb_onPlaylistEndReached_Z;
            static Delegate GetOnPlaylistEndReached_ZHandler()
            {
                if (cb_onPlaylistEndReached_Z == null)
                    cb_onPlaylistEndReached_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnPlaylistEndReached_Z));
                return cb_onPlaylistEndReached_Z;
            }

            /// <summary>
            /// The boolean is forwarded to the managed listener unchanged.
            /// </summary>
            static void n_OnPlaylistEndReached_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = global::Java.Lang.Object.GetObject<IPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnPlaylistEndReached(p0);
            }

            /// <summary>
            /// Method ID for onPlaylistEndReached, cached on first use.
            /// </summary>
            IntPtr id_onPlaylistEndReached_Z;
            public unsafe void OnPlaylistEndReached(bool p0)
            {
                if (id_onPlaylistEndReached_Z == IntPtr.Zero)
                    id_onPlaylistEndReached_Z = JNIEnv.GetMethodID(class_ref, "onPlaylistEndReached", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                // A single boolean argument, with no peers or null checks needed.
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPlaylistEndReached_Z, __args);
            }
        }

        /// <summary>
        /// Event arguments for the OnControllerCreate event.
        /// </summary>
        public class ControllerCreateEventArgs(Com.Solralor.Android.Player.PlayerController p0) : global::System.EventArgs
        {
            /// <summary>
            /// Set once from the primary-constructor argument and never changed; P0 only reads it
            /// back.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p0 = p0;

            /// <summary>
            /// The controller given to OnControllerCreate, or null if Java passed null.
            /// </summary>
            public Com.Solralor.Android.Player.PlayerController P0
            {
                get { return this.p0; }
            }
        }
        /// <summary>
        /// Event arguments for the OnControllerDestroy event.
        /// </summary>
        public class ControllerDestroyEventArgs(Com.Solralor.Android.Player.PlayerController p0) : global::System.EventArgs
        {

            /// <summary>
            /// Holds the controller passed to OnControllerDestroy for the lifetime of the
            /// event-argument object.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p0 = p0;

            /// <summary>
            /// Read-only access to that controller.
            /// </summary>
            public Com.Solralor.Android.Player.PlayerController P0
            {
                get { return this.p0; }
            }
        }
        /// <summary>
        /// Event arguments for the OnControllerError event.
        /// </summary>
        public class ControllerErrorEventArgs(Com.Solralor.Android.Player.PlayerController p0, Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p1, Com.Solralor.Android.Player.PlayerConfig p2) : global::System.EventArgs
        {

            /// <summary>
            /// First of three values kept exactly as the OnControllerError call supplied them.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p0 = p0;

            public Com.Solralor.Android.Player.PlayerController P0
            {
                get { return this.p0; }
            }
            /// <summary>
            /// The error, stored as the player exception type.
            /// </summary>
            private Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p1 = p1;

            public Com.Solralor.Android.Player.Exceptions.SolralorPlayerException P1
            {
                get { return this.p1; }
            }
            /// <summary>
            /// The config involved in the error, possibly null.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerConfig p2 = p2;

            /// <summary>
            /// Read-only; none of the three values can be replaced after construction.
            /// </summary>
            public Com.Solralor.Android.Player.PlayerConfig P2
            {
                get { return this.p2; }
            }
        }

        /// <summary>
        /// Event arguments for the OnControllerRelease event.
        /// </summary>
        public class ControllerReleaseEventArgs(Com.Solralor.Android.Player.PlayerController p0) : global::System.EventArgs
        {

            /// <summary>
            /// The controller passed to OnControllerRelease.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p0 = p0;

            /// <summary>
            /// Read-only access to that controller.
            /// </summary>
            public Com.Solralor.Android.Player.PlayerController P0
            {
                get { return this.p0; }
            }
        }

        /// <summary>
        /// Event arguments for the OnItemChange event.
        /// </summary>
        public class ItemChangeEventArgs(Com.Solralor.Android.Player.PlayerConfig p0, Com.Solralor.Android.Player.PlayerController p1, Com.Solralor.Android.Player.PlayerController p2) : global::System.EventArgs
        {

            /// <summary>
            /// The new config reported by OnItemChange.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerConfig p0 = p0;

            public Com.Solralor.Android.Player.PlayerConfig P0
            {
                get { return this.p0; }
            }
            /// <summary>
            /// The controller that was current before the change.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p1 = p1;

            public Com.Solralor.Android.Player.PlayerController P1
            {
                get { return this.p1; }
            }
            /// <summary>
            /// The controller that takes over after the change.
            /// </summary>
            private Com.Solralor.Android.Player.PlayerController p2 = p2;

            public Com.Solralor.Android.Player.PlayerController P2
            {
                get { return this.p2; }
            }
        }

        /// <summary>
        /// Event arguments for the OnPlaylistEndReached event.
        /// </summary>
        public class PlaylistEndReachedEventArgs(bool p0) : global::System.EventArgs
        {
            /// <summary>
            /// The willLoop value that came with OnPlaylistEndReached.
            /// </summary>
            private bool p0 = p0;

            /// <summary>
            /// true or false, exactly as Java reported it.
            /// </summary>
            public bool P0
            {
                get { return this.p0; }
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.PlaylistListener']"
        [global::Android.Runtime.Register("mono/com/solralor/android/player/playlist/MultiControllerPlaylist_PlaylistListenerImplementor")]
        internal sealed class IPlaylistListenerImplementor : global::Java.Lang.Object, MultiControllerPlaylist.IPlaylistListener
        {
            /// <summary>
            /// Handler invoked by the OnControllerCreate method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.ControllerCreateEventArgs> OnControllerCreateHandler;
            /// <summary>
            /// Handler invoked by the OnControllerDestroy method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.ControllerDestroyEventArgs> OnControllerDestroyHandler;
            /// <summary>
            /// Handler invoked by the OnControllerError method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.ControllerErrorEventArgs> OnControllerErrorHandler;
            /// <summary>
            /// Handler invoked by the OnControllerLoad method.
            /// </summary>
            public MultiControllerPlaylist.PlaylistOnControllerLoadHandler OnControllerLoadHandler;
            /// <summary>
            /// Handler invoked by the OnControllerRelease method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.ControllerReleaseEventArgs> OnControllerReleaseHandler;
            /// <summary>
            /// Handler invoked by the OnItemChange method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.ItemChangeEventArgs> OnItemChangeHandler;
            /// <summary>
            /// Handler invoked by the OnPlaylistEndReached method.
            /// </summary>
            public global::System.EventHandler<MultiControllerPlaylist.PlaylistEndReachedEventArgs> OnPlaylistEndReachedHandler;

            /// <summary>
            /// The object passed as the first argument of every EventHandler call. It is fixed by
            /// the constructor and never passed to OnControllerLoadHandler.
            /// </summary>
            private object sender;

            /// <summary>
            /// Creates the Java object for this implementor's registered class and then remembers
            /// sender.
            /// </summary>
            public unsafe IPlaylistListenerImplementor(object sender) : base(
                IntPtr.Zero,
                JniHandleOwnership.DoNotTransfer)
            {
                // An existing handle means Java already created the object, so no second one is
                // made. In that case sender is also left unset.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;
                // Allocates using GetType(), so the Java class registered for this implementor is
                // created rather than a plain Java object.
                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The peer takes ownership of the new object before its Java constructor runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument Java constructor.
                JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
                // Assigned after construction, so a callback arriving during the Java constructor
                // would see a null sender.
                this.sender = sender;
            }

            /// <summary>
            /// Raises OnControllerCreateHandler, or does nothing when no handler is attached.
            /// </summary>
            public void OnControllerCreate(global::Com.Solralor.Android.Player.PlayerController p0)
            {
                // Reads the field once into a local. Another thread clearing the field between the
                // null check and the call then cannot cause a null call.
                var __h = OnControllerCreateHandler;
                // With no handler attached, the callback is silently ignored.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.ControllerCreateEventArgs(p0));
            }

            public void OnControllerDestroy(global::Com.Solralor.Android.Player.PlayerController p0)
            {
                // Single read of the handler field, for the same reason as in OnControllerCreate.
                var __h = OnControllerDestroyHandler;
                // Builds the event arguments only when there is a handler to receive them.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.ControllerDestroyEventArgs(p0));
            }

            public void OnControllerError(global::Com.Solralor.Android.Player.PlayerController p0, global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p1, global::Com.Solralor.Android.Player.PlayerConfig p2)
            {
                // One read of the error handler, then the call.
                var __h = OnControllerErrorHandler;
                // All three values are passed to the handler unchanged inside one
                // ControllerErrorEventArgs.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.ControllerErrorEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Returns a value to Java, so it uses the config-returning delegate rather than an
            /// EventHandler and passes no sender.
            /// </summary>
            public global::Com.Solralor.Android.Player.PlayerConfig OnControllerLoad(global::Com.Solralor.Android.Player.PlayerConfig p0, global::Com.Solralor.Android.Player.PlayerController p1)
            {
                var __h = OnControllerLoadHandler;
                // With no handler, null goes back to Java. Otherwise the handler's result is
                // returned, which may itself be null.
                return __h == null ? null : __h(p0, p1);
            }

            public void OnControllerRelease(global::Com.Solralor.Android.Player.PlayerController p0)
            {
                // One read of the release handler.
                var __h = OnControllerReleaseHandler;
                // Without a handler the release callback has no effect.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.ControllerReleaseEventArgs(p0));
            }

            public void OnItemChange(global::Com.Solralor.Android.Player.PlayerConfig p0, global::Com.Solralor.Android.Player.PlayerController p1, global::Com.Solralor.Android.Player.PlayerController p2)
            {
                // One read of the item-change handler.
                var __h = OnItemChangeHandler;
                // The new config and both controllers are passed in the order Java supplied them.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.ItemChangeEventArgs(p0, p1, p2));
            }

            public void OnPlaylistEndReached(bool p0)
            {
                // One read of the end-reached handler.
                var __h = OnPlaylistEndReachedHandler;
                // The boolean is wrapped in PlaylistEndReachedEventArgs only when a handler is
                // attached.
                if (__h != null)
                    __h(sender, new MultiControllerPlaylist.PlaylistEndReachedEventArgs(p0));
            }
            /// <summary>
            /// Reports whether the implementor has no handlers left. It returns true only when
            /// every one of the seven handler fields is null.
            /// </summary>
            internal static bool __IsEmpty(IPlaylistListenerImplementor value)
            {
                // Any single non-null handler, OnControllerLoadHandler included, makes the result
                // false.
                return value.OnControllerCreateHandler == null && value.OnControllerDestroyHandler == null && value.OnControllerErrorHandler == null && value.OnControllerLoadHandler == null && value.OnControllerReleaseHandler == null && value.OnItemChangeHandler == null && value.OnPlaylistEndReachedHandler == null;
            }
        }
    }
}
