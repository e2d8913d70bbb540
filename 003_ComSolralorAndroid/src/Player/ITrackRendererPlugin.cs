/*
 * Lets managed code call a Java renderer-builder plugin contract for ExoPlayer over JNI, and lets
 * Java call managed implementations of it. ITrackRendererBuilderInvoker wraps a Java object: each
 * managed call looks up a Java method ID once, packs arguments into a stack buffer, calls through
 * JNIEnv and wraps the returned local reference as a managed peer. Its static n_ methods work the
 * other way, turning an incoming Java call into a call on the managed implementation.
 * TrackRendererContainer exposes two Java instance fields as properties, and Type wraps a Java
 * enum whose constants are read through static field lookups.
 */
using Android.Content;
using System;
using Java.Interop;
using Com.Solralor.Android.Cas;
using Com.Solralor.Android.Drm;
using Android.Runtime;
using Android.Views;
using Com.Google.Android.Exoplayer2;
using Java.Lang;

namespace Com.Solralor.Android.Player
{
    [Register("com/solralor/android/player/TrackRendererPlugin", "", "Com.Solralor.Android.Player.ITrackRendererPluginInvoker")]
    public partial interface ITrackRendererPlugin : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Obtains a builder; the Register attribute binds this member to the no-argument Java
        /// method create returning TrackRendererPlugin$TrackRendererBuilder, and names the handler
        /// method and type the runtime looks up when Java calls a managed implementation.
        /// </summary>
        [Register("create", "()Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;", "GetCreateHandler:Com.Solralor.Android.Player.ITrackRendererPluginInvoker, SolraLor.Bindings")]
        global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder Create();

        [global::Android.Runtime.Register("com/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder", DoNotGenerateAcw = true)]
        internal partial class ITrackRendererBuilderInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder {
            /// <summary>
            /// Describes the Java interface by its JNI class name and ties it to this managed type;
            /// the class handle, the JniPeerMembers override and ThresholdType all read from this
            /// one shared instance.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder", typeof (ITrackRendererBuilderInvoker));

            /// <summary>
            /// Handle of the interface's own Java class, used only by Validate for the instance
            /// check; it differs from class_ref, which is the concrete class of the wrapped object.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returning the shared description lets base-class machinery resolve members against
            /// TrackRendererBuilder rather than against java.lang.Object.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the concrete class of the wrapped object, not the interface class, so the
            /// base class works against the object's real runtime class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's runtime class, set in the constructor and
            /// released in Dispose; every GetMethodID lookup below goes through it, so method IDs
            /// resolve against the concrete class.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer for a Java handle, reusing an existing one or creating a
            /// wrapper; transfer says whether the wrapper takes over the reference it is given.
            /// </summary>
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the handle is stored, so a wrong
            /// object is rejected before any wrapper state exists; the message names the object's
            /// actual Java class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new global::System.InvalidCastException (string.Concat ("Unable to convert instance of type '", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "' to type '", "com.solralor.android.player.TrackRendererPlugin.TrackRendererBuilder", "'."));
                // Handing back the same handle lets the check sit inline in the base(...) chain of
                // the constructor.
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once and zeroes the field, so a repeated Dispose
            /// does not delete the same reference twice; the base class then releases the object
            /// handle itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The base constructor stores the validated handle first, so Handle is usable in the
            /// body when the class is fetched.
            /// </summary>
            public ITrackRendererBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is only valid in the current JNI
                // frame, so it is promoted to a global reference before being kept in a field.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is released right away so repeated construction does not
                // fill the JNI local reference table.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate for the Java-to-managed path of isDefault, built on first request and then
            /// reused, so only one delegate is ever created per process unless two threads race on
            /// the null check.
            /// </summary>
            static Delegate? cb_isDefault;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on IsDefault; the runtime calls it when binding the
            /// Java native method so that Java calls to isDefault reach n_IsDefault, with a
            /// signature of environment pointer, this pointer and a boolean result.
            /// </summary>
            static Delegate GetIsDefaultHandler ()
            {
                if (cb_isDefault == null)
                    cb_isDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDefault);
                return cb_isDefault;
            }

            /// <summary>
            /// Finds the managed peer for the Java object with DoNotTransfer, because the reference
            /// belongs to the JNI caller and must not be deleted by the wrapper, then reads the
            /// managed IsDefault.
            /// </summary>
            static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return __this.IsDefault;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID; zero means it has not been looked up yet, so the first read of
            /// IsDefault pays for GetMethodID and later reads reuse it.
            /// </summary>
            IntPtr id_isDefault;
            /// <summary>
            /// Managed-to-Java direction: calls isDefault with descriptor ()Z on the wrapped object
            /// and returns its boolean directly, with no reference to release.
            /// </summary>
            public unsafe bool IsDefault {
                get {
                    if (id_isDefault == IntPtr.Zero)
                        id_isDefault = JNIEnv.GetMethodID (class_ref, "isDefault", "()Z");
                    return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDefault);
                }
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of the createRenderer overload that
            /// takes a CasConfiguration; filled on first request like cb_isDefault.
            /// </summary>
            static Delegate? cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// The marshal type encodes environment, this, three object references and an object
            /// result, matching the three-argument createRenderer descriptor.
            /// </summary>
            static Delegate GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Handler ()
            {
                if (cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ == null)
                    cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_);
                return cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_;
            }

            /// <summary>
            /// Wraps the Java receiver and each argument as managed peers without taking ownership,
            /// calls the managed CasConfiguration overload, and converts the returned container
            /// into a local reference that is handed back to Java; the ! operators only silence
            /// nullability warnings and do nothing at run time.
            /// </summary>
            static IntPtr n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.PlayerController? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Cas.CasConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.CreateRenderer (p0, p1, p2));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for the CasConfiguration overload; kept separate from the
            /// DrmConfiguration overload's cache because the two overloads are distinct Java
            /// methods with distinct IDs.
            /// </summary>
            IntPtr id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_;
            /// <summary>
            /// The two createRenderer overloads share a name and differ only in the third
            /// parameter's class, so the full JNI descriptor here is what selects the
            /// CasConfiguration overload; passing the DrmConfiguration descriptor would bind the
            /// other Java method.
            /// </summary>
            public unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Player.PlayerController? p1, global::Com.Solralor.Android.Cas.CasConfiguration? p2)
            {
                if (id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ == IntPtr.Zero)
                    id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ = JNIEnv.GetMethodID (class_ref, "createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;");
                // Argument slots live on the stack for this call only and must be filled in Java
                // parameter order: Type, then PlayerController, then configuration.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // CallObjectMethod returns a local reference; TransferLocalRef makes the new
                // wrapper own and release it, so nothing else needs to delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of the createRenderer overload that
            /// takes a DrmConfiguration.
            /// </summary>
            static Delegate? cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// Uses the same marshal shape as the CasConfiguration handler, since both overloads
            /// take three object references and return one.
            /// </summary>
            static Delegate GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
            {
                if (cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == null)
                    cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_);
                return cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
            }

            /// <summary>
            /// Same steps as the CasConfiguration callback, except the third argument is wrapped as
            /// DrmConfiguration and the DrmConfiguration overload of the managed implementation is
            /// called.
            /// </summary>
            static IntPtr n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.PlayerController? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Drm.DrmConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.CreateRenderer (p0, p1, p2));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for the DrmConfiguration overload of createRenderer.
            /// </summary>
            IntPtr id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
            /// <summary>
            /// Looks up createRenderer with the DrmConfiguration descriptor, so this overload
            /// reaches a different Java method from the one at the CasConfiguration overload even
            /// though both share the name.
            /// </summary>
            public unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Player.PlayerController? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2)
            {
                if (id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
                    id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;");
                // Three slots in the order Type, PlayerController, DrmConfiguration, matching the
                // descriptor looked up above.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of getRendererCapabilities.
            /// </summary>
            static Delegate? cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// Three object arguments and an object result, the same marshal shape as
            /// createRenderer, though the argument meanings differ.
            /// </summary>
            static Delegate GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
            {
                if (cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
                    cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_);
                return cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
            }

            /// <summary>
            /// Unlike createRenderer, the first argument here is an Android Context and Type comes
            /// second, so the peers are wrapped in that order before calling the managed
            /// implementation.
            /// </summary>
            static IntPtr n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Drm.DrmConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.GetRendererCapabilities (p0, p1, p2));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for getRendererCapabilities; only one overload exists, taking a
            /// DrmConfiguration.
            /// </summary>
            IntPtr id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
            /// <summary>
            /// Returns ExoPlayer's RendererCapabilities interface for a track type, looked up and
            /// called the same way as createRenderer.
            /// </summary>
            public unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities? GetRendererCapabilities (global::Android.Content.Context? p0, global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2)
            {
                if (id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
                    id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;");
                // Slots follow the Java order Context, Type, DrmConfiguration; swapping them would
                // pass objects of the wrong class to the Java method.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of isTypeSupported with a
            /// CasConfiguration.
            /// </summary>
            static Delegate? cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// The marshal type encodes environment, this, two object references and a boolean
            /// result.
            /// </summary>
            static Delegate GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler ()
            {
                if (cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ == null)
                    cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_);
                return cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
            }

            /// <summary>
            /// Wraps the Type and CasConfiguration arguments without ownership and returns the
            /// managed answer directly as a boolean, so no reference is created for the return.
            /// </summary>
            static bool n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Cas.CasConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return __this.IsTypeSupported (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for the CasConfiguration overload of isTypeSupported.
            /// </summary>
            IntPtr id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
            /// <summary>
            /// Selects the CasConfiguration overload of isTypeSupported by its full descriptor and
            /// returns the Java boolean as is.
            /// </summary>
            public unsafe bool IsTypeSupported (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Cas.CasConfiguration? p1)
            {
                if (id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ == IntPtr.Zero)
                    id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ = JNIEnv.GetMethodID (class_ref, "isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Z");
                // Two slots, Type first and configuration second, matching the descriptor.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_, __args);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of isTypeSupported with a
            /// DrmConfiguration.
            /// </summary>
            static Delegate? cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
            static Delegate GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
            {
                if (cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
                    cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_);
                return cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
            }

            /// <summary>
            /// Same flow as the CasConfiguration callback, with the second argument wrapped as
            /// DrmConfiguration.
            /// </summary>
            static bool n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.ITrackRendererBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Com.Solralor.Android.Drm.DrmConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return __this.IsTypeSupported (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for the DrmConfiguration overload of isTypeSupported.
            /// </summary>
            IntPtr id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
            /// <summary>
            /// The descriptor ending in DrmConfiguration;)Z picks this overload; otherwise
            /// identical to the CasConfiguration call.
            /// </summary>
            public unsafe bool IsTypeSupported (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Drm.DrmConfiguration? p1)
            {
                if (id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
                    id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Z");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_, __args);
            }

        }

        [global::Android.Runtime.Register ("com/solralor/android/player/TrackRendererPlugin$TrackRendererContainer", DoNotGenerateAcw=true)]
        public sealed partial class TrackRendererContainer : global::Java.Lang.Object {
            /// <summary>
            /// Shared JNI description of the container class, used for field access, construction,
            /// the class handle and ThresholdType.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/TrackRendererPlugin$TrackRendererContainer", typeof (global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer));

            /// <summary>
            /// Hides the base class_ref with this class's own handle; every read goes back to
            /// _members.
            /// </summary>
            internal static new nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the invoker, this uses the statically known class, because the container
            /// class is sealed and wraps a concrete Java class.
            /// </summary>
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java container; transfer decides whether the
            /// wrapper owns the reference.
            /// </summary>
            internal TrackRendererContainer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Reads the Java instance field by name and type descriptor on every access; nothing
            /// is cached on the managed side.
            /// </summary>
            [Register ("renderer")]
            public global::Com.Google.Android.Exoplayer2.BaseRenderer Renderer {
                get {
                    const string __id = "renderer.Lcom/google/android/exoplayer2/BaseRenderer;";
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    // The field read yields a local reference, which TransferLocalRef hands to the
                    // returned wrapper so it is released with that wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "renderer.Lcom/google/android/exoplayer2/BaseRenderer;";
                    // The value becomes a fresh local reference that SetValue only reads, so the
                    // finally block deletes it even when the field write throws.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The Java field holds a java.lang.Integer object rather than an int, so it is a
            /// reference that can be null on the Java side.
            /// </summary>
            [Register ("viewId")]
            public global::Java.Lang.Integer ViewId {
                get {
                    const string __id = "viewId.Ljava/lang/Integer;";
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "viewId.Ljava/lang/Integer;";
                    // Same reference handling as the Renderer setter: a temporary local reference
                    // is created for the write and always deleted afterwards.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The base is called with IntPtr.Zero so the wrapper starts without a Java object; the
            /// body then creates one with the two arguments.
            /// </summary>
            [Register (".ctor", "(Lcom/google/android/exoplayer2/BaseRenderer;Ljava/lang/Integer;)V", "")]
            public unsafe TrackRendererContainer (global::Com.Google.Android.Exoplayer2.BaseRenderer? renderer, global::Java.Lang.Integer? viewId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops when a handle is already attached, so a second Java instance is not
                // created for the same wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null renderer or viewId is passed to Java as a null reference through
                    // IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((renderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderer).Handle);
                    __args [1] = new JniArgumentValue ((viewId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewId).Handle);
                    // Creation is split in two: the wrapper gets its handle from
                    // StartCreateInstance before FinishCreateInstance completes construction with
                    // the same descriptor and arguments, so the managed peer exists while the Java
                    // constructor runs.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/BaseRenderer;Ljava/lang/Integer;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/BaseRenderer;Ljava/lang/Integer;)V", this, __args);
                } finally {
                    // Only raw handles were placed in the argument buffer, so renderer and viewId
                    // are kept reachable until the Java call is done; otherwise the GC could
                    // collect their wrappers and release the Java references mid-call.
                    global::System.GC.KeepAlive (renderer);
                    global::System.GC.KeepAlive (viewId);
                }
            }

        }

        [global::Android.Runtime.Register ("com/solralor/android/player/TrackRendererPlugin$Type", DoNotGenerateAcw=true)]
        public sealed partial class Type : global::Java.Lang.Enum {
            /// <summary>
            /// Shared JNI description of the Java enum class, used for its constant fields and
            /// static methods.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/TrackRendererPlugin$Type", typeof (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type));

            /// <summary>
            /// Each constant is read from the Java enum's static field by name and descriptor on
            /// every access, and a peer is returned for it; the other constants below follow the
            /// same pattern.
            /// </summary>
            [Register ("Audio")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type Audio {
                get {
                    const string __id = "Audio.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same static-field lookup as Audio, for the DtsAudio constant.
            /// </summary>
            [Register ("DtsAudio")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type DtsAudio {
                get {
                    const string __id = "DtsAudio.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same static-field lookup as Audio, for the Image constant.
            /// </summary>
            [Register ("Image")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type Image {
                get {
                    const string __id = "Image.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same static-field lookup as Audio, for the Other constant.
            /// </summary>
            [Register ("Other")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type Other {
                get {
                    const string __id = "Other.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same static-field lookup as Audio, for the Subtitle constant.
            /// </summary>
            [Register ("Subtitle")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type Subtitle {
                get {
                    const string __id = "Subtitle.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same static-field lookup as Audio, for the Video constant.
            /// </summary>
            [Register ("Video")]
            public static global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type Video {
                get {
                    const string __id = "Video.Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the base class_ref with the enum class handle taken from _members.
            /// </summary>
            internal static new nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java enum constant.
            /// </summary>
            internal Type (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Converts the name to a Java string, calls the enum's static valueOf and wraps the
            /// result; a name that matches no constant makes Java's valueOf throw, and that
            /// exception surfaces in managed code.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/solralor/android/player/TrackRendererPlugin$Type;", "")]
            public static unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? ValueOf (string? name)
            {
                var native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solralor/android/player/TrackRendererPlugin$Type;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The temporary Java string is deleted in finally, so it is released even when
                    // valueOf throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Calls the enum's static values, which returns a new Java array of all constants in
            /// declaration order, and converts it into a managed array of Type peers.
            /// </summary>
            [Register ("values", "()[Lcom/solralor/android/player/TrackRendererPlugin$Type;", "")]
            public static unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? []? Values ()
            {
                const string __id = "values.()[Lcom/solralor/android/player/TrackRendererPlugin$Type;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray takes over the array's local reference and builds one peer per element.
                return (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type));
            }

        }

        [global::Android.Runtime.Register ("com/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder", "", "Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker")]
        public partial interface ITrackRendererBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Managed implementers supply this; when Java calls isDefault on such an object, the
            /// handler named in the attribute routes the call here.
            /// </summary>
            bool IsDefault {
                [global::Android.Runtime.Register ("isDefault", "()Z", "GetIsDefaultHandler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
                get;
            }

            /// <summary>
            /// CasConfiguration overload; Java tells it apart from the next one only by the
            /// descriptor in the attribute, so each overload has its own handler name.
            /// </summary>
            [global::Android.Runtime.Register ("createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Handler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
            global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Player.PlayerController? p1, global::Com.Solralor.Android.Cas.CasConfiguration? p2);

            /// <summary>
            /// DrmConfiguration overload of createRenderer, bound to its own descriptor and
            /// handler.
            /// </summary>
            [global::Android.Runtime.Register ("createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
            global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Player.PlayerController? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2);

            /// <summary>
            /// Bound to getRendererCapabilities, whose descriptor takes Context, Type and
            /// DrmConfiguration in that order.
            /// </summary>
            [global::Android.Runtime.Register ("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
            global::Com.Google.Android.Exoplayer2.IRendererCapabilities? GetRendererCapabilities (global::Android.Content.Context? p0, global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2);

            /// <summary>
            /// CasConfiguration overload of isTypeSupported, returning a Java boolean.
            /// </summary>
            [global::Android.Runtime.Register ("isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Z", "GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
            bool IsTypeSupported (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Cas.CasConfiguration? p1);

            /// <summary>
            /// DrmConfiguration overload of isTypeSupported, bound through the DrmConfiguration
            /// descriptor and handler.
            /// </summary>
            [global::Android.Runtime.Register ("isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Z", "GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.ITrackRendererPlugin/ITrackRendererBuilderInvoker, SolraLor.Bindings")]
            bool IsTypeSupported(Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, Com.Solralor.Android.Drm.DrmConfiguration? p1);
        }
    }
}
