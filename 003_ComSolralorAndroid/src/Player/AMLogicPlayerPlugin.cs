/*
 * Exposes a Java player plugin class to managed code. Each public method packs its arguments into
 * JNI values, calls the Java method of the same name through the shared _members table, and wraps
 * the returned Java reference as a managed object. For each method, a static n_ callback and a
 * lazily cached delegate carry calls the other way, so Java code calling the method on a managed
 * subclass reaches the managed override. Every Java class and method lookup goes through the
 * static _members field, keyed by class name and JNI signature strings. Construction either adopts
 * an existing Java handle, or creates the Java object first and then attaches it to this instance.
 */
namespace Com.Solralor.Android.Player
{
    /// <summary>
    /// DoNotGenerateAcw = true means the build does not emit a Java wrapper class for this type; it
    /// maps onto the existing Java class named in the attribute, so that name must match the Java
    /// class exactly or the class lookup fails at runtime.
    /// </summary>
    [global::Android.Runtime.Register("com/solralor/android/player/AmLogicPlayerPlugin", DoNotGenerateAcw = true)]
    public class AmLogicPlayerPlugin : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerPlugin
    {
        /// <summary>
        /// Handle of the Java class object that _members resolved from the class name given to it,
        /// exposed for other binding code that needs the raw class reference.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Returning the static _members lets the Java.Lang.Object base resolve methods and fields
        /// against this class rather than against a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the base object which Java class and managed type
        /// this binding stands for, so an instance of a managed subclass can be told apart from a
        /// plain instance of this class when methods are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference or only borrows it.
        /// </summary>
        protected AmLogicPlayerPlugin(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The base call starts with no handle, so the body can decide whether a Java object still
        /// has to be created.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AmLogicPlayerPlugin() : base(
                global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the instance is being created for a Java object that
            // was constructed on the Java side, so allocating a second Java object would be wrong.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;
            // Passing GetType() rather than this class lets a managed subclass be instantiated
            // under its own Java class, so Java-side calls reach its overrides.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // SetHandle runs before FinishCreateInstance so that any callback the Java constructor
            // makes into managed code already finds this instance attached; TransferLocalRef hands
            // the local reference over to this object's ownership.
            SetHandle(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor, the "()V" signature, on the object allocated
            // above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Same two-phase creation as the default constructor, but the Java constructor receives
        /// one dispatcher argument.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", "")]
        public unsafe AmLogicPlayerPlugin(global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher dispatcher) : base(
                global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;
            try
            {
                // stackalloc keeps the one-element JNI argument array on the stack, so nothing
                // needs freeing afterwards; this is why the method is marked unsafe.
                global::Java.Interop.JniArgumentValue* parameters = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null dispatcher becomes IntPtr.Zero, which reaches Java as a null reference.
                parameters[0] = new global::Java.Interop.JniArgumentValue((dispatcher == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)dispatcher).Handle);
                global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", ((object)this).GetType(), parameters);
                SetHandle(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", this, parameters);
            }
            finally
            {
                // KeepAlive keeps the managed dispatcher reachable until the JNI call returns, so
                // the collector cannot finalize it and release its Java handle while Java is still
                // reading the argument.
                global::System.GC.KeepAlive(dispatcher);
            }
        }
        /// <summary>
        /// Cached delegate for the createDrmInitDataProvider callback. It stays null until the
        /// runtime first asks for it.
        /// </summary>
        static global::System.Delegate? cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
        /// <summary>
        /// The runtime finds this method through the name in the third string of the Register
        /// attribute. No lock is taken, so two first calls at the same time may each build a
        /// delegate, and one of them is kept.
        /// </summary>
        private static global::System.Delegate GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler()
        {
            if (cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ == null)
                cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_);
            return cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
        }

        /// <summary>
        /// Entry point Java calls when a managed subclass overrides CreateDrmInitDataProvider. The
        /// raw handles belong to the Java caller's frame, so they are only looked up with
        /// DoNotTransfer and never released here.
        /// </summary>
        private static nint n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_(nint jnienv, nint native__this, nint native_manifestModifier)
        {
            // Finds the managed instance bound to native__this, so the call dispatches virtually
            // to the subclass override.
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier>(native_manifestModifier, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed result is turned back into a new local JNI reference, which the Java
            // caller receives as the return value.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.CreateDrmInitDataProvider(manifestModifier));
        }

        /// <summary>
        /// The JNI descriptor names the parameter and return types: ManifestModifier in, a nested
        /// PlayerPlugin$DrmInitDataProvider out.
        /// </summary>
        [global::Android.Runtime.Register("createDrmInitDataProvider", "(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;", "GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler")]
        public virtual unsafe global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider? CreateDrmInitDataProvider(global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Interface-typed arguments are cast to Java.Lang.Object to reach their Handle;
                // null is passed as IntPtr.Zero.
                __args[0] = new global::Java.Interop.JniArgumentValue((manifestModifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)manifestModifier).Handle);
                // The lookup key is the method name, a dot, then the JNI signature. If either part
                // differs from the Java method, the lookup fails at the call rather than at
                // compile time.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("createDrmInitDataProvider.(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;", this, __args);
                // TransferLocalRef lets the wrapper take over the local reference Java returned,
                // so it is released instead of piling up in the current JNI frame.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the argument alive across the call, for the same reason as in the
                // constructor.
                global::System.GC.KeepAlive(manifestModifier);
            }
        }

        static global::System.Delegate? cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
        private static global::System.Delegate GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler()
        {
            if (cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == null)
                cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_);
            return cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
        }

        /// <summary>
        /// Callback path for createMediaSource. Both handles are borrowed and unwrapped, then the
        /// override's media source goes back to Java as a new local reference.
        /// </summary>
        private static nint n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_(nint jnienv, nint native__this, nint native_config, nint native_playerController)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The null-forgiving operator only affects the nullability annotation of config; no
            // runtime check is added.
            global::Com.Solralor.Android.Player.PlayerConfig config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig>(native_config, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Player.PlayerController? playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController>(native_playerController, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.CreateMediaSource(config, playerController));
        }

        /// <summary>
        /// Calls the Java createMediaSource with a config and an optional controller, and returns
        /// the Java media source wrapped as a managed IMediaSource.
        /// </summary>
        [global::Android.Runtime.Register("createMediaSource", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler")]
        public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateMediaSource(global::Com.Solralor.Android.Player.PlayerConfig config, global::Com.Solralor.Android.Player.PlayerController? playerController)
        {
            try
            {
                // Two slots are needed, one per object argument, in the order the descriptor lists
                // them.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((config == null) ? global::System.IntPtr.Zero : config.Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((playerController == null) ? global::System.IntPtr.Zero : playerController.Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("createMediaSource.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both arguments must stay reachable until the Java call returns, so each gets its
                // own KeepAlive.
                global::System.GC.KeepAlive(config);
                global::System.GC.KeepAlive(playerController);
            }
        }

        static global::System.Delegate? cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
        private static global::System.Delegate GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler()
        {
            if (cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == null)
                cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_);
            return cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
        }

        /// <summary>
        /// Callback path for createRendererContainers. The managed list the override returns has to
        /// become a Java java.util.List.
        /// </summary>
        private static nint n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_(nint jnienv, nint native__this, nint native_playerController, nint native_drmConfiguration)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Player.PlayerController playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController>(native_playerController, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(native_drmConfiguration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle converts the managed IList into a Java list reference,
            // which is what the "Ljava/util/List;" return type in the signature requires.
            return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.ToLocalJniHandle(__this.CreateRendererContainers(playerController, drmConfiguration));
        }

        /// <summary>
        /// The Java return type is a raw java.util.List, so the element type TrackRendererContainer
        /// exists only on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("createRendererContainers", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;", "GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> CreateRendererContainers(global::Com.Solralor.Android.Player.PlayerController playerController, global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(playerController == null ? global::System.IntPtr.Zero : playerController.Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(drmConfiguration == null ? global::System.IntPtr.Zero : drmConfiguration.Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("createRendererContainers.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;", this, __args);
                // FromJniHandle wraps the returned Java list as a managed IList of containers and
                // takes ownership of the local reference.
                return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(playerController);
                global::System.GC.KeepAlive(drmConfiguration);
            }
        }

        static global::System.Delegate? cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_;
        private static global::System.Delegate GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_Handler()
        {
            if (cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ == null)
                cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_);
            return cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_;
        }

        /// <summary>
        /// Callback path for getRendererCapabilities. Context and DRM configuration are borrowed
        /// from the Java caller.
        /// </summary>
        private static nint n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_(nint jnienv, nint native__this, nint native_context, nint native_drmConfiguration)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(native_drmConfiguration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java array from the managed array the override returns, matching
            // the "[L...RendererCapabilities;" array return type.
            return global::Android.Runtime.JNIEnv.NewArray<global::Com.Google.Android.Exoplayer2.IRendererCapabilities>(__this.GetRendererCapabilities(context, drmConfiguration));
        }

        /// <summary>
        /// The leading "[" in the return descriptor marks an array, so the result goes through
        /// array conversion rather than through GetObject.
        /// </summary>
        [global::Android.Runtime.Register("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
        public virtual unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]? GetRendererCapabilities(global::Android.Content.Context? context, global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((drmConfiguration == null) ? global::System.IntPtr.Zero : drmConfiguration.Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getRendererCapabilities.(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;", this, __args);
                // GetArray turns the Java array into a managed array whose elements are typed by
                // the given element type, then takes ownership of the local reference. The cast is
                // needed because GetArray returns an untyped array.
                return (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]?)global::Android.Runtime.JNIEnv.GetArray(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(drmConfiguration);
            }
        }

        static global::System.Delegate? cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
        private static global::System.Delegate GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler()
        {
            if (cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ == null)
                cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_Z)n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_);
            return cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
        }

        /// <summary>
        /// Primitive int and bool pass through JNI unchanged, so only the configuration handle
        /// needs unwrapping before the override is called.
        /// </summary>
        private static bool n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_(nint jnienv, nint native__this, int format, nint native_configuration)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solralor.Android.Drm.DrmConfiguration configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.IsFormatSupported(format, configuration);
        }

        /// <summary>
        /// Example of reading the descriptor "(ILcom/solralor/android/drm/DrmConfiguration;)Z": "I"
        /// is the int format, the L...; part is the DRM configuration, and "Z" after the closing
        /// parenthesis is a boolean result.
        /// </summary>
        [global::Android.Runtime.Register("isFormatSupported", "(ILcom/solralor/android/drm/DrmConfiguration;)Z", "GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler")]
        public virtual unsafe bool IsFormatSupported(int format, global::Com.Solralor.Android.Drm.DrmConfiguration? configuration)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The int format is stored in the JNI value directly; no handle or KeepAlive is
                // involved for it.
                __args[0] = new global::Java.Interop.JniArgumentValue(format);
                __args[1] = new global::Java.Interop.JniArgumentValue((configuration == null) ? global::System.IntPtr.Zero : configuration.Handle);
                // The boolean method invoker returns the Java result as a managed bool with no
                // wrapper object.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isFormatSupported.(ILcom/solralor/android/drm/DrmConfiguration;)Z", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(configuration);
            }
        }

        static global::System.Delegate? cb_removeWVCASLicense_Ljava_lang_String_;
        private static global::System.Delegate GetRemoveWVCASLicense_Ljava_lang_String_Handler()
        {
            if (cb_removeWVCASLicense_Ljava_lang_String_ == null)
                cb_removeWVCASLicense_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveWVCASLicense_Ljava_lang_String_);
            return cb_removeWVCASLicense_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback path for removeWVCASLicense. GetString copies the Java string into a managed
        /// string, and DoNotTransfer leaves the caller's reference untouched.
        /// </summary>
        private static void n_RemoveWVCASLicense_Ljava_lang_String_(nint jnienv, nint native__this, nint native_lic)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string lic = global::Android.Runtime.JNIEnv.GetString(native_lic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveWVCASLicense(lic);
        }

        [global::Android.Runtime.Register("removeWVCASLicense", "(Ljava/lang/String;)V", "GetRemoveWVCASLicense_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveWVCASLicense(string? lic)
        {
            // Managed strings have no Java handle, so a Java string is created first as a local
            // reference that this method owns.
            nint native_lic = global::Android.Runtime.JNIEnv.NewString(lic);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_lic);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeWVCASLicense.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // The local string reference is deleted in finally, so it is freed even if the
                // Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lic);
            }
        }

        static global::System.Delegate? cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_;
        private static global::System.Delegate GetSetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_Handler()
        {
            if (cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_ == null)
                cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_);
            return cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_;
        }

        /// <summary>
        /// Callback path for setDispatcher. The dispatcher handle is unwrapped and handed to the
        /// managed override.
        /// </summary>
        private static void n_SetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_(nint jnienv, nint native__this, nint native_dispatcher)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher dispatcher = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher>(native_dispatcher, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetDispatcher(dispatcher);
        }

        /// <summary>
        /// Passes a dispatcher to the Java object after construction, through the same argument
        /// packing the dispatcher constructor uses.
        /// </summary>
        [global::Android.Runtime.Register("setDispatcher", "(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", "GetSetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_Handler")]
        public virtual unsafe void SetDispatcher(global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher? dispatcher)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((dispatcher == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)dispatcher).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDispatcher.(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(dispatcher);
            }
        }

        /// <summary>
        /// Cached delegate for the setRtpQueueSizeInPackets callback, filled on first request like
        /// the other cb_ fields.
        /// </summary>
        static global::System.Delegate? cb_setRtpQueueSizeInPackets_I;
        private static global::System.Delegate GetSetRtpQueueSizeInPackets_IHandler()
        {
            if (cb_setRtpQueueSizeInPackets_I == null)
                cb_setRtpQueueSizeInPackets_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetRtpQueueSizeInPackets_I);
            return cb_setRtpQueueSizeInPackets_I;
        }

        private static void n_SetRtpQueueSizeInPackets_I(nint jnienv, nint native__this, int rtpQueueSizeInPackets)
        {
            AmLogicPlayerPlugin __this = global::Java.Lang.Object.GetObject<AmLogicPlayerPlugin>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetRtpQueueSizeInPackets(rtpQueueSizeInPackets);
        }

        /// <summary>
        /// With only an int argument there is no handle to keep alive and nothing to free, so this
        /// method needs no try/finally.
        /// </summary>
        [global::Android.Runtime.Register("setRtpQueueSizeInPackets", "(I)V", "GetSetRtpQueueSizeInPackets_IHandler")]
        public virtual unsafe void SetRtpQueueSizeInPackets(int rtpQueueSizeInPackets)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(rtpQueueSizeInPackets);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setRtpQueueSizeInPackets.(I)V", this, __args);
        }

        /// <summary>
        /// Declared last, but it is the only static field with an initializer, so it runs before
        /// any instance or static member above reads _members. The class name string must match the
        /// Register attribute on the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solralor/android/player/AmLogicPlayerPlugin", typeof(AmLogicPlayerPlugin));
    }
}
